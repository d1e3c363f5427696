/*
 * Moves three block-related records between byte buffers and fields. CSBlockInfo and
 * CSBlockApplyPattern each hold fixed scalar fields. CBlockUnionInfo holds one of three member
 * records, picked by a selector the caller supplies. Every record follows the same path: a byte[]
 * wrapper checks the array, wraps it in a TdrWriteBuf or TdrReadBuf, and calls a core method,
 * which clamps the cut version and then writes or reads the fields in one fixed order, stopping at
 * the first error. load differs from unpack only by calling disableEndian on the read buffer
 * first, and the union stores no selector, so every call must get the selector the data was
 * written with.
 */
using System;

namespace PkgCS {
    /// <summary>
    /// Holds five scalars that pack, unpack and load all walk in the same order: chPos, bBlock,
    /// nReason, bSeq, bSubReason. Their widths are 8, 8, 16, 8 and 8 bits, six bytes in all.
    /// Reordering or retyping a field changes the layout on both the write and the read side, so
    /// pack, unpack, load and visualize must change together.
    /// </summary>
    public class CSBlockInfo : tsf4g_csharp_interface
    {

        ///<summary>
        ///<entry name="chPos" type="CHAR" expr="" rev="1.0.1.0" defaultValue="-1" desc="-1: invalid_pos; 0:bottom; 1:middle; 2:top"/>
        ///</summary>
        public sbyte chPos;

        ///<summary>
        ///<entry name="bBlock" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="0: normal_atk; or skillid_normal"/>
        ///</summary>
        public byte bBlock;

        ///<summary>
        ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
        ///</summary>
        public short nReason;

        ///<summary>
        ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
        ///</summary>
        public byte bSeq;

        ///<summary>
        ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
        ///</summary>
        public byte bSubReason;


        /// <summary>
        /// Sets every field to its declared default, chPos to -1 (invalid position).
        /// </summary>
        public CSBlockInfo()
        {
            //default ctor.
            chPos = -1;
            // The other four fields start at zero, matching their declared defaults. construct()
            // does not reset them, so a reused instance keeps whatever the last unpack or
            // assignment left.
            bBlock = 0;
            nReason = 0;
            bSeq = 0;
            bSubReason = 0;
        }
       

        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field. CBlockUnionInfo.construct calls it
        /// right after creating or reusing this member, so the member's values persist across that
        /// call.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        /// <summary>
        /// Byte-array entry point for packing. It rejects a null or empty array or a size larger
        /// than the array, wraps the first size bytes in a TdrWriteBuf, and delegates to the buffer
        /// overload. buffer and usedSize change only when packing succeeds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                // Returned before any write buffer is made, so usedSize keeps the caller's value.
                // For example, a 4-byte array with size 6 fails here, while size 6 on an 8-byte
                // array passes on.
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrWriteBuf hostWriteBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            // cutVer is passed through unchanged; the clamp to CURRVERSION happens inside the
            // overload.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref hostWriteBuf, cutVer);

            if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer is reassigned to the array the write buffer reports as its start, and
                // usedSize to the bytes written. For this record a successful pack reports 6.
                buffer = hostWriteBuf.getBeginPtr();
                usedSize = hostWriteBuf.getUsedSize();
            }
                

            return ret;
        }

        /// <summary>
        /// Writes the five fields in declaration order after normalising cutVer. Each write's
        /// result is checked, and the first failure is returned at once, with the bytes already
        /// written left in the buffer.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                // A cutVer of 0 means the current version, and any value above CURRVERSION is
                // lowered to it: 0 becomes 1, 5 becomes 1, and 1 stays 1.
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                // Checked after the clamp. With BASEVERSION and CURRVERSION both 1, every cutVer
                // ends at 1 and passes, so this return is reached only when the clamped version is
                // below BASEVERSION.
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
        
            ///<entry name="chPos" type="CHAR" expr="" rev="1.0.1.0" defaultValue="-1" desc="-1: invalid_pos; 0:bottom; 1:middle; 2:top"/>
            iRet = destBuf.writeInt8(chPos);
            // Same pattern after every field: a non-success result from the write buffer is
            // returned as is, and the later fields are not written.
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bBlock" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="0: normal_atk; or skillid_normal"/>
            iRet = destBuf.writeUInt8(bBlock);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = destBuf.writeInt16(nReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = destBuf.writeUInt8(bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = destBuf.writeUInt8(bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Reached only after all five writes succeed, so the result here is TDR_NO_ERROR.
            return iRet;
        }

        /// <summary>
        /// Byte-array entry point for unpacking, with the same array checks as pack. Unlike pack,
        /// usedSize is set from the read buffer whether or not unpacking succeeds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref hostReadBuf, cutVer);

            // Set even when unpack failed, so the caller gets the read buffer's count at the point
            // reading stopped.
            usedSize = hostReadBuf.getUsedSize();   
     
            return ret;
        }

        /// <summary>
        /// Reads the fields straight into this instance, in the order pack writes them, after the
        /// same cutVer clamp. If a read fails, fields read before it already hold new values and
        /// the rest keep their old ones, so the instance can end up partly updated.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                // Same clamp as pack: 0 or anything above CURRVERSION is treated as CURRVERSION.
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ///<entry name="chPos" type="CHAR" expr="" rev="1.0.1.0" defaultValue="-1" desc="-1: invalid_pos; 0:bottom; 1:middle; 2:top"/>
            iRet = srcBuf.readInt8(ref chPos);
            // Each read takes the field itself by ref, so the value goes straight into this
            // instance. A failed read returns at once and skips the remaining fields.
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bBlock" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="0: normal_atk; or skillid_normal"/>
            iRet = srcBuf.readUInt8(ref bBlock);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readInt16(ref nReason);
            // nReason is read as a signed 16-bit value, matching the writeInt16 in pack at the
            // same position.
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Reached only when all five reads succeed.
            return iRet;
        }

        /// <summary>
        /// Same as the unpack wrapper but dispatches to load. usedSize is likewise set whatever the
        /// outcome.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref hostReadBuf, cutVer);

            usedSize = hostReadBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Reads the same fields in the same order as unpack. The one difference is the
        /// disableEndian call on the read buffer, which comes before the version check, so it is
        /// made even when that check fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // srcBuf is passed by ref, so the caller's own TdrReadBuf receives this call.
            srcBuf.disableEndian();

            
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                // Same version clamp as pack and unpack.
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ///<entry name="chPos" type="CHAR" expr="" rev="1.0.1.0" defaultValue="-1" desc="-1: invalid_pos; 0:bottom; 1:middle; 2:top"/>
            iRet = srcBuf.readInt8(ref chPos);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bBlock" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="0: normal_atk; or skillid_normal"/>
            iRet = srcBuf.readUInt8(ref bBlock);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readInt16(ref nReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf, fills it through the buffer overload, and replaces the
        /// caller's string with its text. The string is replaced even when a field fails to print,
        /// so it can hold a partial listing.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf hostWriteBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref hostWriteBuf, indent, separator);

            buffer = hostWriteBuf.getVisualBuf(); 

            return ret;
        }

        /// <summary>
        /// Prints one labelled entry per field through TdrBufUtil.printVariable, using the caller's
        /// indent and separator, in the binary layout order. The byte-sized fields use a two-digit
        /// hex pattern and nReason a decimal one.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            //CHAR
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chPos]", "0x{0:x2}", this.chPos);
            // Stops at the first print failure, leaving the earlier entries in destBuf.
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //UCHAR
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bBlock]", "0x{0:x2}", this.bBlock);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // nReason uses a decimal pattern, unlike the hex byte fields around it, so a negative
            // reason code shows with its minus sign.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nReason]", "{0:d}", this.nReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //UCHAR
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bSeq]", "0x{0:x2}", this.bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //UCHAR
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bSubReason]", "0x{0:x2}", this.bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Checks the array length and size, wraps the first size bytes, and asks the buffer
        /// overload for a size. Because of how that overload is written, a call that passes the
        /// check still returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            //负载缓冲区判断
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);

            return iRet;

        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or writing sizeInfo, so
        /// sizeInfo keeps the caller's value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        

        /// <summary>
        /// These two constants drive the cutVer clamp in pack, unpack and load: the requested
        /// version is capped at CURRVERSION and rejected if it is below BASEVERSION.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
    }


    /// <summary>
    /// Four-field record laid out as nReason (16-bit signed), bSeq and bSubReason (8-bit each),
    /// then dwPatternID (32-bit unsigned), eight bytes in all. It shares CSBlockInfo's wrapper
    /// checks, version clamp, stop-at-first-error rule and load-versus-unpack difference; only the
    /// field list differs.
    /// </summary>
    public class CSBlockApplyPattern : tsf4g_csharp_interface
    {

        ///<summary>
        ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
        ///</summary>
        public short nReason;

        ///<summary>
        ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
        ///</summary>
        public byte bSeq;

        ///<summary>
        ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
        ///</summary>
        public byte bSubReason;

        ///<summary>
        ///<entry name="dwPatternID" type="UNSIGNED_INT" expr="" rev="1.0.1.0" defaultValue="0" desc="blockѡ???"/>
        ///</summary>
        public uint dwPatternID;


        /// <summary>
        /// All four fields start at zero; unlike CSBlockInfo, no field starts at -1.
        /// </summary>
        public CSBlockApplyPattern()
        {
            //default ctor.
            nReason = 0;
            bSeq = 0;
            bSubReason = 0;
            dwPatternID = 0;
        }
       

        /// <summary>
        /// Returns success and leaves every field as it was.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        /// <summary>
        /// Packs into the first size bytes of buffer. On success, buffer is replaced by the write
        /// buffer's start array and usedSize gives the bytes written, 8 for this record. On any
        /// failure neither changes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrWriteBuf hostWriteBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref hostWriteBuf, cutVer);

            if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = hostWriteBuf.getBeginPtr();
                usedSize = hostWriteBuf.getUsedSize();
            }
                

            return ret;
        }

        /// <summary>
        /// Writes nReason, bSeq, bSubReason and dwPatternID in that order after clamping cutVer. A
        /// failing write returns at once, with the earlier bytes already in the buffer.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                // 0 or any value above CURRVERSION becomes CURRVERSION; for example, 3 becomes 1.
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
        
            ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = destBuf.writeInt16(nReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = destBuf.writeUInt8(bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = destBuf.writeUInt8(bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="dwPatternID" type="UNSIGNED_INT" expr="" rev="1.0.1.0" defaultValue="0" desc="blockѡ???"/>
            iRet = destBuf.writeUInt32(dwPatternID);
            // dwPatternID goes last, as an unsigned 32-bit value; unpack and load read it with
            // readUInt32 at the same position.
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // TDR_NO_ERROR only when all four writes succeed.
            return iRet;
        }

        /// <summary>
        /// Same array checks as pack. usedSize is copied from the read buffer after the call,
        /// whether it succeeded or not.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref hostReadBuf, cutVer);

            usedSize = hostReadBuf.getUsedSize();   
     
            return ret;
        }

        /// <summary>
        /// Reads the four fields into this instance in pack order. A failure partway through leaves
        /// earlier fields updated and later ones unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readInt16(ref nReason);
            // Each read is checked at once, and the first failure is returned without reading
            // further.
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="dwPatternID" type="UNSIGNED_INT" expr="" rev="1.0.1.0" defaultValue="0" desc="blockѡ???"/>
            iRet = srcBuf.readUInt32(ref dwPatternID);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Load counterpart of the byte-array unpack, with the same checks. The core call goes
        /// through load, which calls disableEndian on the read buffer first.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref hostReadBuf, cutVer);

            usedSize = hostReadBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Same reads as unpack, preceded by disableEndian on srcBuf. That call comes before the
        /// version check, so it happens even if the check fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();

            
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ///<entry name="nReason" type="SIGNED_SHORT" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readInt16(ref nReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSeq" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="bSubReason" type="UNSIGNED_CHAR" expr="" rev="1.0.1.0" defaultValue="0" desc="  0 success, otherwise failed"/>
            iRet = srcBuf.readUInt8(ref bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            ///<entry name="dwPatternID" type="UNSIGNED_INT" expr="" rev="1.0.1.0" defaultValue="0" desc="blockѡ???"/>
            iRet = srcBuf.readUInt32(ref dwPatternID);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Wraps the buffer overload and hands back its text in buffer; the text is returned even
        /// if printing stops early.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf hostWriteBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref hostWriteBuf, indent, separator);

            buffer = hostWriteBuf.getVisualBuf(); 

            return ret;
        }

        /// <summary>
        /// Prints the four fields in layout order with the caller's indent and separator: nReason
        /// and dwPatternID in decimal, the two byte fields in two-digit hex.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            //SIGNED_SHORT
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nReason]", "{0:d}", this.nReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //UCHAR
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bSeq]", "0x{0:x2}", this.bSeq);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //UCHAR
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bSubReason]", "0x{0:x2}", this.bSubReason);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //UINT
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPatternID]", "{0:d}", this.dwPatternID);
            // dwPatternID is unsigned, so its decimal form never shows a minus sign; 4294967295
            // prints as that number.
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Checks the array length and size, then defers to the buffer overload. That overload
        /// never supplies a size, so a call that passes the check still ends in
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            //负载缓冲区判断
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);

            return iRet;

        }

        /// <summary>
        /// Always reports that no size information is set; srcBuf is not read and sizeInfo is left
        /// as passed.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        

        /// <summary>
        /// Both are 1, so this record's methods clamp every accepted cutVer to 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
    }


    /// <summary>
    /// Holds one active member chosen by an external selector: 0 uses stCSBlockInfo, 1 uses
    /// stCSBlockBoardState, 2 uses stCSBlockApplyPattern, and any other value uses the one-byte
    /// chReserve. The selector is never stored, so the caller must keep it alongside the bytes;
    /// unpacking with a different selector than packing reads the bytes as a different record.
    /// Every method takes the selector as its first argument.
    /// </summary>
    public class CBlockUnionInfo
    {

        ///<summary>
        ///<entry name="chReserve" type="CHAR" rev="1.0.1.0" defaultValue="0" desc="Ԥ???Ա?"/>
        ///</summary>
        public sbyte chReserve;

        ///<summary>
        ///<entry name="stCSBlockInfo" type="struct" select="selecttype" index="0" version="" rev="1.0.1.0" implement="false"/>
        ///</summary>
        public CSBlockInfo stCSBlockInfo;

        ///<summary>
        ///<entry name="stCSBlockBoardState" type="struct" select="selecttype" index="1" version="" rev="1.0.1.0" implement="false"/>
        ///</summary>
        public CSBlockBoardState stCSBlockBoardState;

        ///<summary>
        ///<entry name="stCSBlockApplyPattern" type="struct" select="selecttype" index="2" version="" rev="1.0.1.0" implement="false"/>
        ///</summary>
        public CSBlockApplyPattern stCSBlockApplyPattern;


        /// <summary>
        /// Used for the union's own cutVer clamp; the clamped value is then passed down to the
        /// chosen member.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// Every member starts null and chReserve keeps its default of 0. Packing with selector 0,
        /// 1 or 2 therefore returns TDR_ERR_ARG_IS_NULL until construct, unpack, load or an
        /// assignment fills that member.
        /// </summary>
        public CBlockUnionInfo()
        {
            //default ctor.
            this.stCSBlockInfo = null;
            this.stCSBlockBoardState = null;
            this.stCSBlockApplyPattern = null;
        }

        /// <summary>
        /// Prepares only the member the selector names: it creates the member if null, keeps it if
        /// present, and calls its construct. Other members are left as they were, so an older
        /// member object can remain beside the one in use. Any selector other than 0, 1 or 2 just
        /// sets chReserve to 0.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct(long selector)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if(selector == 0)
            {
                // An existing member object is reused, so its field values survive this call.
                if(stCSBlockInfo == null)
                {
                    stCSBlockInfo = new CSBlockInfo();
                }
                iRet = stCSBlockInfo.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 1)
            {
                if(stCSBlockBoardState == null)
                {
                    stCSBlockBoardState = new CSBlockBoardState();
                }
                iRet = stCSBlockBoardState.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 2)
            {
                if(stCSBlockApplyPattern == null)
                {
                    stCSBlockApplyPattern = new CSBlockApplyPattern();
                }
                iRet = stCSBlockApplyPattern.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else{
                    // Fallback for every other selector, including values such as 3 or -1.
                    this.chReserve = 0;
            }

            return iRet;
        }

        /// <summary>
        /// Same array checks as the record wrappers, and buffer and usedSize are updated only on
        /// success. The selector is forwarded to pick which member is written.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrWriteBuf hostWriteBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(selector, ref hostWriteBuf, cutVer);

            if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = hostWriteBuf.getBeginPtr();
                usedSize = hostWriteBuf.getUsedSize();
            }
                

            return ret;
        }

        /// <summary>
        /// Clamps cutVer with the union's own constants, then writes only the chosen member's
        /// bytes, or the single chReserve byte for any other selector. No selector value is
        /// written, so the output carries no mark of which member it holds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(selector == 0)
            {
                // If the selected member is null, pack fails here and writes nothing.
                if (stCSBlockInfo == null) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                // The member receives the clamped cutVer and runs its own version check and field
                // writes.
                iRet = stCSBlockInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 1)
            {
                if (stCSBlockBoardState == null) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                iRet = stCSBlockBoardState.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 2)
            {
                if (stCSBlockApplyPattern == null) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                iRet = stCSBlockApplyPattern.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else{
                {
                    // Any selector outside 0 to 2 writes one signed byte from chReserve; selector
                    // 7 with chReserve 0 gives a single zero byte.
                    iRet = destBuf.writeInt8(this.chReserve);
                    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }


        /// <summary>
        /// Unpack wrapper for the union. usedSize is copied from the read buffer whether or not the
        /// selected member reads successfully.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(selector, ref hostReadBuf, cutVer);

            usedSize = hostReadBuf.getUsedSize();   
     
            return ret;
        }

        /// <summary>
        /// Reads the bytes as the record the selector names, creating that member first if it is
        /// null, so a fresh union can be filled by unpack without construct. A member that already
        /// exists is overwritten in place.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(selector == 0)
            {
                if(stCSBlockInfo == null)
                {
                    stCSBlockInfo = new CSBlockInfo();
                }
                iRet = stCSBlockInfo.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 1)
            {
                if(stCSBlockBoardState == null)
                {
                    stCSBlockBoardState = new CSBlockBoardState();
                }
                iRet = stCSBlockBoardState.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 2)
            {
                if(stCSBlockApplyPattern == null)
                {
                    stCSBlockApplyPattern = new CSBlockApplyPattern();
                }
                iRet = stCSBlockApplyPattern.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else{
                {
                    // For any other selector, a single signed byte goes into chReserve, mirroring
                    // pack.
                    iRet = srcBuf.readInt8(ref this.chReserve);
                    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }

        /// <summary>
        /// Load counterpart of the union's unpack wrapper, with the same checks and the same
        /// unconditional usedSize update.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(selector, ref hostReadBuf, cutVer);

            usedSize = hostReadBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Same selection and lazy creation as unpack, but each member is filled through its load
        /// method.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Runs before the version check, so it happens even when that check fails.
            // CSBlockInfo.load and CSBlockApplyPattern.load call it again on the same srcBuf.
            srcBuf.disableEndian();

            //版本号判断
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(selector == 0)
            {
                if(stCSBlockInfo == null)
                {
                    stCSBlockInfo = new CSBlockInfo();
                }
                iRet = stCSBlockInfo.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 1)
            {
                if(stCSBlockBoardState == null)
                {
                    stCSBlockBoardState = new CSBlockBoardState();
                }
                iRet = stCSBlockBoardState.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 2)
            {
                if(stCSBlockApplyPattern == null)
                {
                    stCSBlockApplyPattern = new CSBlockApplyPattern();
                }
                iRet = stCSBlockApplyPattern.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else{
                {
                    // Reserve byte read for selectors other than 0, 1 and 2.
                    iRet = srcBuf.readInt8(ref this.chReserve);
                    if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }

        //private to disable.
        private tsf4g_tdr_csharp.TdrError.ErrorType visualize(long selector, ref string buffer, int indent, char separator)
        {
            // Text is gathered in a new TdrVisualBuf and copied to buffer afterwards, whether or
            // not printing succeeded.
            tsf4g_tdr_csharp.TdrVisualBuf hostWriteBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(selector, ref hostWriteBuf, indent, separator);

            buffer = hostWriteBuf.getVisualBuf(); 

            return ret;
        }

        /// <summary>
        /// For selectors 0 to 2 it prints a header entry named after the member and then the
        /// member's own fields; for other selectors it prints chReserve in hex. A null selected
        /// member returns TDR_ERR_ARG_IS_NULL before anything is printed.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(long selector, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(selector == 0)
            {
                if (stCSBlockInfo == null) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                //struct
                iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSBlockInfo]", true);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Nested fields are indented one level deeper than the header unless indent is
                // negative, in which case the same negative value is passed on: indent 2 gives the
                // member 3, and indent -1 gives it -1.
                if(0 > indent)
                {
                    iRet = stCSBlockInfo.visualize(ref destBuf, indent, separator);
                }else{
                    iRet = stCSBlockInfo.visualize(ref destBuf, indent+1, separator);
                }

                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 1)
            {
                if (stCSBlockBoardState == null) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                //struct
                iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSBlockBoardState]", true);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Same indent rule as the selector 0 branch.
                if(0 > indent)
                {
                    iRet = stCSBlockBoardState.visualize(ref destBuf, indent, separator);
                }else{
                    iRet = stCSBlockBoardState.visualize(ref destBuf, indent+1, separator);
                }

                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else if(selector == 2)
            {
                if (stCSBlockApplyPattern == null) {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                //struct
                iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSBlockApplyPattern]", true);
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Same rule again: a negative indent is passed through unchanged, any other gets
                // one more level.
                if(0 > indent)
                {
                    iRet = stCSBlockApplyPattern.visualize(ref destBuf, indent, separator);
                }else{
                    iRet = stCSBlockApplyPattern.visualize(ref destBuf, indent+1, separator);
                }

                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else{
                //CHAR
                iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chReserve]", "0x{0:x2}", this.chReserve);
                // chReserve uses the same two-digit hex pattern as the byte fields of the member
                // records.
                if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // TDR_NO_ERROR when the chosen branch printed everything; any failing print has
            // already returned earlier.
            return iRet;
        }
    }
}
