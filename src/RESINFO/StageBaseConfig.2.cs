/*
 * Three record types move stage settings between objects and TDR byte buffers. Each one holds a
 * fixed run of uint fields followed by a nested StageBaseConfig, and writes, reads and prints them
 * in one fixed order so that pack, unpack and load stay byte-compatible with each other. Each
 * byte-array entry point checks its arguments, wraps the array in a TdrWriteBuf or TdrReadBuf and
 * delegates to the matching buffer-object overload. Every step returns a TdrError code and stops
 * at the first failure. The caller's cut version is clamped into the class's declared range before
 * any bytes move, and the same clamped value is handed to stConfig.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// Encoded as a 4-byte dwID followed directly by stConfig's own encoding; the code in this
    /// class writes no length prefix or tag around the record.
    /// </summary>
    public class NormalStageBaseConfig : tsf4g_csharp_interface
    {
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the accepted cut version. Both are 1, so the clamp in
        /// pack, unpack and load turns every input into 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        /// <summary>
        /// The constructor allocates stConfig, and every method below uses it without a null check,
        /// so assigning null to this public field makes construct, pack, unpack, load and visualize
        /// fail.
        /// </summary>
        public StageBaseConfig stConfig;

        public NormalStageBaseConfig()
        {
            this.stConfig = new StageBaseConfig();
        }

        public TdrError.ErrorType construct()
        {
            // construct sets dwID to zero and then returns stConfig.construct's code unchanged, so
            // the result is exactly the nested one whether it succeeds or fails.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            this.dwID = (uint)0;

            iRet = this.stConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A null array, an empty array, or a size larger than the array is rejected before any
            // buffer is built. A smaller size is accepted, e.g. a 64-byte array with size 16
            // offers only the first 16 bytes to the writer.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // buffer and usedSize are replaced only on success. On any error, the caller's
                // array reference and usedSize keep their old values. For this type, usedSize is 4
                // for dwID plus whatever stConfig wrote.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Both 0 and any value above CURRVERSION map to CURRVERSION: 0 becomes 1, 7 becomes 1,
            // and 1 stays 1. stConfig.pack receives this clamped value.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // Because the clamp above always yields 1 while both constants are 1, this early
            // return can only fire if the constants are changed so that CURRVERSION is below
            // BASEVERSION.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // dwID is written first, and unpack and load read it first. Changing the order here
            // without changing it there shifts every later field.
            iRet = destBuf.writeUInt32(this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // stConfig continues in the same write buffer right after dwID's four bytes, so a
            // failure here leaves dwID already written.
            iRet = this.stConfig.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // Unlike pack, usedSize is assigned even when unpack fails, so on error it holds the
            // reader's used count at the point of failure, not a full record length.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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

            // dwID is overwritten before stConfig is read. If the nested unpack then fails, the
            // object keeps the new dwID together with a partly read stConfig.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = this.stConfig.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same argument check as pack and unpack: null, empty, or size beyond the array
            // returns the buffer-parameter error, and usedSize is left alone.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            // As in unpack, usedSize is set whether or not load succeeded.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {

            // load differs from unpack in two ways. It calls disableEndian on srcBuf before any
            // read, and it hands that same srcBuf to stConfig.load instead of stConfig.unpack.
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

            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The nested record is loaded from the same srcBuf, which disableEndian was called on
            // at the top of this method.
            iRet = this.stConfig.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary> visualize information into string, the main function when debugging, </summary>
        /// <param name="buffer">[in/out]保存可视化后的字符串</param>
        /// <returns> 成功返回TDR_NO_ERROR, 失败则返回其它错误码 </returns>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh TdrVisualBuf is filled by the buffer overload, and its text is copied out
            // even if that call returned an error, so buffer can hold partial output.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }


        /// <summary> visualize information into TdrVisualBuf, the main function when debugging, </summary>
        /// <param name="destBuf">[in/out]保存可视化后的字符串</param>
        /// <returns> 成功返回TDR_NO_ERROR, 失败则返回其它错误码 </returns>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            // Each scalar is printed as a decimal through the "{0:d}" format under its bracketed
            // name, in the same order as the wire layout.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}", this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This writes the bracketed heading for the nested record; the nested record's own
            // lines follow it.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stConfig]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A negative indent is passed to the child unchanged, while zero or more is raised by
            // one. For example, indent 0 prints stConfig's fields at 1, and indent -1 keeps them
            // at -1.
            if (0 > indent)
            {
                iRet = this.stConfig.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stConfig.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }




        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // The array is checked the same way as in pack, so a bad buffer returns
            // TDR_ERR_INVALID_BUFFER_PARAMETER before the size query is reached.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }


        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // srcBuf is ignored and sizeInfo is never assigned, so every call returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and the caller's sizeInfo keeps its value.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

    }


    /// <summary>
    /// Wire layout: dwID at offset 0, dwWorld at offset 4, then stConfig from offset 8. The version
    /// handling, argument checks and error flow match NormalStageBaseConfig.
    /// </summary>
    public class GuideStageBaseConfig : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        public uint dwWorld;
        /// <summary>
        /// The constructor allocates this field, and all methods dereference it directly.
        /// </summary>
        public StageBaseConfig stConfig;

        public GuideStageBaseConfig()
        {
            this.stConfig = new StageBaseConfig();
        }

        public TdrError.ErrorType construct()
        {
            // construct zeroes dwID and dwWorld before resetting stConfig, and returns the nested
            // code as is.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            this.dwID = (uint)0;

            this.dwWorld = (uint)0;

            iRet = this.stConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, or a size beyond its length, without touching buffer
            // or usedSize.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // On success usedSize is at least 8, for the two leading uints, plus stConfig's
                // bytes. On failure nothing is copied back.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The cut version is clamped to CURRVERSION, which is 1, before use; 0 and 3 both
            // become 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // dwWorld sits between dwID and stConfig. pack, unpack, load and visualize all keep
            // this order, and all four must change together.
            iRet = destBuf.writeUInt32(this.dwWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // stConfig starts at byte 8 of this record and receives the clamped cut version.
            iRet = this.stConfig.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is reported even after a failed unpack.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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

            // The fields are read in the order they were written. An early failure leaves the
            // later fields, including stConfig, with their previous values.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // If the buffer ends after dwID, this read fails and dwWorld keeps its old value while
            // dwID has already changed.
            iRet = srcBuf.readUInt32(ref this.dwWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = this.stConfig.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {

            // disableEndian is called before the version clamp and before any read; after that,
            // the reads follow the same sequence as unpack.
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

            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The nested record is read with stConfig.load, not unpack, matching this method.
            iRet = this.stConfig.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary> visualize information into string, the main function when debugging, </summary>
        /// <param name="buffer">[in/out]保存可视化后的字符串</param>
        /// <returns> 成功返回TDR_NO_ERROR, 失败则返回其它错误码 </returns>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            // The visual text is taken from destBuf regardless of iRet.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }


        /// <summary> visualize information into TdrVisualBuf, the main function when debugging, </summary>
        /// <param name="destBuf">[in/out]保存可视化后的字符串</param>
        /// <returns> 成功返回TDR_NO_ERROR, 失败则返回其它错误码 </returns>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}", this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // dwWorld is printed right after dwID, mirroring the wire order.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwWorld]", "{0:d}", this.dwWorld);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stConfig]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Children are indented one step deeper only when indent is zero or more; a negative
            // indent stays negative for stConfig.
            if (0 > indent)
            {
                iRet = this.stConfig.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stConfig.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }




        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // The buffer is checked first; a valid one reaches an overload that only reports that
            // no size info is set.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }


        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unassigned.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

    }


    /// <summary>
    /// Seven 4-byte uints come first, 28 bytes in all, followed by stConfig from offset 28. Each
    /// method handles them in declaration order with the same checks as the other two records.
    /// </summary>
    public class BossStageBaseConfig : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public uint dwID;
        /// <summary>
        /// The six uints after dwID get no range checks in this class: construct sets each to 0,
        /// and pack, unpack and load pass them through unchanged.
        /// </summary>
        public uint dwStageLimit;
        public uint dwSkillActHp;
        public uint dwSkillFrame;
        public uint dwThurderDamage;
        public uint dwThurderThreshold;
        public uint dwThurderLinkParam;
        /// <summary>
        /// Allocated in the constructor and used without null checks by every method.
        /// </summary>
        public StageBaseConfig stConfig;

        public BossStageBaseConfig()
        {
            this.stConfig = new StageBaseConfig();
        }

        public TdrError.ErrorType construct()
        {
            // All seven uints are set to zero before stConfig.construct runs, and its code is the
            // result.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            this.dwID = (uint)0;

            this.dwStageLimit = (uint)0;

            this.dwSkillActHp = (uint)0;

            this.dwSkillFrame = (uint)0;

            this.dwThurderDamage = (uint)0;

            this.dwThurderThreshold = (uint)0;

            this.dwThurderLinkParam = (uint)0;

            iRet = this.stConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Argument rules match the other records: null, empty, or an oversized size is
            // rejected up front.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // On success usedSize equals 28 plus stConfig's encoded size; on failure neither
                // buffer nor usedSize changes.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }


        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Every incoming cut version collapses to 1 here, so stConfig is always packed at
            // version 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Write order dwID, dwStageLimit, dwSkillActHp, dwSkillFrame, dwThurderDamage,
            // dwThurderThreshold, dwThurderLinkParam must match the read order in unpack and load
            // exactly.
            iRet = destBuf.writeUInt32(this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(this.dwStageLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(this.dwSkillActHp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(this.dwSkillFrame);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(this.dwThurderDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(this.dwThurderThreshold);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This is the last scalar, ending at byte 28; a failure here means stConfig was never
            // written.
            iRet = destBuf.writeUInt32(this.dwThurderLinkParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The nested record follows the seven uints in the same write buffer.
            iRet = this.stConfig.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is assigned from the reader even after a failed unpack, so it can be
            // smaller than the full record.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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

            // Each successful read overwrites its field immediately, so a failure partway through,
            // say at dwSkillFrame, leaves dwID, dwStageLimit and dwSkillActHp updated and the rest
            // unchanged.
            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwStageLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwSkillActHp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwSkillFrame);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwThurderDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwThurderThreshold);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwThurderLinkParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // stConfig is unpacked only after all seven scalars have been read.
            iRet = this.stConfig.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            // As with unpack, usedSize is set on both success and failure.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {

            // disableEndian is called on srcBuf first. Apart from that, and from using
            // stConfig.load for the nested record, load reads exactly what unpack reads.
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

            iRet = srcBuf.readUInt32(ref this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwStageLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwSkillActHp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwSkillFrame);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwThurderDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwThurderThreshold);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwThurderLinkParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // stConfig.load receives the same srcBuf and the clamped cut version.
            iRet = this.stConfig.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary> visualize information into string, the main function when debugging, </summary>
        /// <param name="buffer">[in/out]保存可视化后的字符串</param>
        /// <returns> 成功返回TDR_NO_ERROR, 失败则返回其它错误码 </returns>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            // The string is copied out of destBuf even when visualize stopped early on an error.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }


        /// <summary> visualize information into TdrVisualBuf, the main function when debugging, </summary>
        /// <param name="destBuf">[in/out]保存可视化后的字符串</param>
        /// <returns> 成功返回TDR_NO_ERROR, 失败则返回其它错误码 </returns>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



            // Each of the seven scalars is printed in decimal in wire order; the first failing
            // print stops the remaining output.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}", this.dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwStageLimit]", "{0:d}", this.dwStageLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSkillActHp]", "{0:d}", this.dwSkillActHp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSkillFrame]", "{0:d}", this.dwSkillFrame);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwThurderDamage]", "{0:d}", this.dwThurderDamage);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwThurderThreshold]", "{0:d}", this.dwThurderThreshold);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwThurderLinkParam]", "{0:d}", this.dwThurderLinkParam);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The bracketed heading for stConfig is printed before its nested lines.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stConfig]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Indent 2 sends 3 to stConfig; a negative indent is forwarded as is.
            if (0 > indent)
            {
                iRet = this.stConfig.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stConfig.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }




        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Only the argument check does real work here; a valid buffer leads to the not-set
            // result below.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }


        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // sizeInfo is never written, and this code is returned on every call.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

    }
}
