/*
 * Converts two nested DailyAchievementData records to and from byte buffers, and renders them as
 * indented text. Each byte-array entry point checks the array and wraps it in a TdrWriteBuf or
 * TdrReadBuf. It then calls the buffer overload, which clamps the cut version and delegates to the
 * today record and then the history record, stopping at the first error. unpack and load read the
 * same layout. load first calls disableEndian on the read buffer. The size-info query always
 * returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
 */
using System;
using tsf4g_tdr_csharp;
using PkgCS;

namespace PkgCS
{
    public class DailyAchievement : tsf4g_csharp_interface
    {
        /// <summary>
        /// Handled before stHistoryAchieveData by pack, unpack, load and visualize. Swapping the
        /// two changes both the byte layout and the text output.
        /// </summary>
        public DailyAchievementData stTodayAchieveData;
        public DailyAchievementData stHistoryAchieveData;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

       	/// <summary>
       	/// Both nested records are created here, so every later call can delegate to them directly
       	/// without allocating.
       	/// </summary>
       	public DailyAchievement()
        {
			stTodayAchieveData = new DailyAchievementData();
			stHistoryAchieveData = new DailyAchievementData();
        }

       	/// <summary>
       	/// Returns TDR_NO_ERROR and leaves both nested records as they are.
       	/// </summary>
       	public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// A null or empty array, or a size larger than the array, gives
        /// TDR_ERR_INVALID_BUFFER_PARAMETER before anything is written. buffer and usedSize are
        /// reassigned only on success, so after a failure usedSize keeps the caller's value.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);

            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = (int)destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR; 

            // Any cutVer of 0 or above CURRVERSION becomes CURRVERSION; for example, 0 becomes 1
            // and 7 becomes 1. With both constants at 1, every cutVer ends as 1, so the
            // BASEVERSION test below never returns its error.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The nested record gets the clamped cutVer. Its bytes are followed directly by those
            // of stHistoryAchieveData, with no separator or length between them.
            iRet = stTodayAchieveData.pack(ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = stHistoryAchieveData.pack(ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// usedSize is set from the read buffer even when unpack fails, so it reports how far
        /// reading got before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            usedSize = (int)srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads must follow the same today-then-history order that pack wrote.
            iRet = stTodayAchieveData.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = stHistoryAchieveData.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;

        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = (int)srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Mirrors unpack except for disableEndian. That call runs before the version check, so it
        /// has already been applied even when the method returns TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stTodayAchieveData.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = stHistoryAchieveData.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;

        }

        /// <summary>
        /// A new TdrVisualBuf is used for each call, and its text is assigned to buffer even when
        /// an error stops rendering partway. buffer may therefore hold partial output.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Prints a label line for the nested record, then that record's own fields underneath
            // it.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stTodayAchieveData]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A negative indent is passed unchanged to the nested record. A non-negative indent
            // goes one level deeper, so indent 2 renders the nested fields at 3.
            if (0 > indent)
            {
                iRet = stTodayAchieveData.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stTodayAchieveData.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stHistoryAchieveData]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > indent)
            {
                iRet = stHistoryAchieveData.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stHistoryAchieveData.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Rejects an empty array or an oversized size. Otherwise the result is whatever the buffer
        /// overload returns, which is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is not
        /// written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf,ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Ignores both arguments and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref UInt32 sizeInfo)
        {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
