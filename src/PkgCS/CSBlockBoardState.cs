/*
 * Reads and writes a fixed four-field-byte layout: nReason as a 16-bit int, then bSeq and
 * bSubReason as single bytes, in the same order for pack, unpack and load. Each byte[] overload
 * validates the array, wraps it in a TdrWriteBuf or TdrReadBuf and calls the buffer overload, so
 * the buffer overloads are what a containing record calls. Every buffer overload first clamps
 * cutVer to the record's version range and stops at the first write or read that does not return
 * TDR_NO_ERROR. load is unpack with endian handling switched off on the read buffer. visualize
 * prints the short in decimal and each byte as two-digit hex.
 */
using System;

namespace PkgCS {
    /// <summary>
    /// Board-state arm of the block result union (selector 1): nReason (2 bytes), bSeq (1) and
    /// bSubReason (1), 4 bytes on the wire, the result fields the sibling arms carry.
    /// </summary>
    public class CSBlockBoardState : tsf4g_csharp_interface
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



        /// <summary>
        /// Sets all three fields to 0, the same as their declared defaults.
        /// </summary>
        public CSBlockBoardState()
        {
            //default ctor.
            nReason = 0;
            bSeq = 0;
            bSubReason = 0;
        }
       

        /// <summary>
        /// Changes no field, so calling it on a used instance keeps the values set earlier; only a
        /// new instance starts from zero.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        /// <summary>
        /// The record takes 2 + 1 + 1 = 4 bytes; on any error buffer and usedSize are left as the
        /// caller passed them.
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

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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



            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            //负载缓冲区判断
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf hostReadBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref hostReadBuf, cutVer);

            // Set even when unpacking fails, so the caller can see how many bytes were consumed
            // before the error.
            usedSize = hostReadBuf.getUsedSize();   
     
            return ret;
        }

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

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // The buffer arrives by ref, so switching off endian handling here lasts for the
            // caller's later reads through the same srcBuf.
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



            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf hostWriteBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref hostWriteBuf, indent, separator);

            buffer = hostWriteBuf.getVisualBuf(); 

            return ret;
        }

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

            return iRet;
        }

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

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always reports that no size information is defined, whatever the buffer holds.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        

        /// <summary>
        /// Equal base and current versions mean there is one layout and no field is dropped for an
        /// older cutVer.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
    }
}
