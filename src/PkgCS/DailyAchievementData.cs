/*
 * Reads and writes a fixed array of 32-bit ints, one per DAILYACHIEVEMENTID, so the wire size is 4
 * × DAILY_ACHIEVEMENT_COUNT bytes. pack, unpack and load all loop over the same count in index
 * order; the byte[] overloads only check the array and wrap it in a TdrWriteBuf or TdrReadBuf for
 * the buffer overloads. load reads like unpack after switching off endian handling on the buffer.
 * visualize prints a header with the count, then the values on one line, then the separator.
 */
using System;
using tsf4g_tdr_csharp;
namespace PkgCS
{
    /// <summary>
    /// The daily achievement values: one int per DAILYACHIEVEMENTID, DAILY_ACHIEVEMENT_COUNT of
    /// them in id order, with no count on the wire.
    /// </summary>
    public class DailyAchievementData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int[] aiValue;

        public DailyAchievementData()
        {
            // aiValue must keep at least DAILY_ACHIEVEMENT_COUNT elements, because every loop runs
            // to that count; a shorter array assigned later makes the loops index out of range,
            // and elements beyond the count are never written or read.
            aiValue = new int[(int)DAILYACHIEVEMENTID.DAILY_ACHIEVEMENT_COUNT];
        }
        /// <summary>
        /// Does not clear aiValue, so values from an earlier unpack or load stay in place.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        public TdrError.ErrorType  pack(ref TdrWriteBuf destBuf,  uint  cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION<cutVer))
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Writes each value in index order, stopping at the first failed write and returning
            // its code.
            for (int i = 0; i < (int)DAILYACHIEVEMENTID.DAILY_ACHIEVEMENT_COUNT; i++)
            {
                iRet = destBuf.writeInt32(aiValue[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION<cutVer))
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            for (int i = 0; i < (int)DAILYACHIEVEMENTID.DAILY_ACHIEVEMENT_COUNT; i++)
            {
                // Values are read into aiValue in place, so a failure at index i leaves entries 0
                // to i−1 new and the rest unchanged.
                iRet = srcBuf.readInt32(ref aiValue[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        public TdrError.ErrorType 	load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType 	load(ref TdrReadBuf srcBuf,  uint  cutVer)
        {
            // The buffer is passed by ref, so switching off endian handling here also applies to
            // the caller's later reads through the same srcBuf.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION<cutVer))
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            for (int i = 0; i < (int)DAILYACHIEVEMENTID.DAILY_ACHIEVEMENT_COUNT; i++)
            {
                iRet = srcBuf.readInt32(ref aiValue[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Writes the field name and element count before the values, which then follow on the
            // same line.
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[aiValue]", (int)DAILYACHIEVEMENTID.DAILY_ACHIEVEMENT_COUNT);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            for (int i = 0; i < (int)DAILYACHIEVEMENTID.DAILY_ACHIEVEMENT_COUNT; i++)
            {
                // Each value is preceded by one space, e.g. values 3 and 5 print as " 3 5".
                iRet = destBuf.sprintf(" {0:d}", aiValue[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The separator closes the line, so with '\n' the next field starts on a new line.
            iRet = destBuf.sprintf("{0}", separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Only the length is tested; a null buffer is not checked here.
            if (0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always reports that no size information is defined.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
