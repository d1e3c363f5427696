/*
 * Defines two records for the TDR binary format, each able to pack itself into a TdrWriteBuf,
 * unpack or load itself from a TdrReadBuf, and print itself into a TdrVisualBuf. In both, the
 * byte-array overloads check the array and size, wrap it, and pass it to the buffer overloads.
 * Those clamp the cut version into BASEVERSION..CURRVERSION, then handle the fields in declaration
 * order and stop at the first call that does not return TDR_NO_ERROR. PuzzleBasicsData also holds
 * two zero-terminated byte strings: pack and unpack give each a UInt32 length prefix, while load
 * reads them as fixed blocks of 93 and 128 bytes. PayLimitData holds only two signed integers.
 */
using System;
using tsf4g_tdr_csharp;
#pragma warning disable 169
namespace RESINFO
{
    public class PuzzleBasicsData : tsf4g_csharp_interface
    {
        /// <summary>
        /// Both bounds are 1, so every cutVer that reaches the clamp ends as 1, whether 0 or 3 was
        /// asked for.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Declaration order is the order in which pack, unpack, load and visualize handle the
        /// fields, so reordering calls in one method means reordering them in the others.
        /// </summary>
        public Int32 iId;
        /// <summary>
        /// Fixed capacity of 93 bytes: pack refuses a string whose cstrlen is 93 or more, so room
        /// is left for the terminator, and unpack refuses a length prefix above 93.
        /// </summary>
        public Byte[]  szName = new Byte[93];
        /// <summary>
        /// Fixed capacity of 128 bytes, with the same rules as szName: pack refuses a cstrlen of
        /// 128 or more, and unpack refuses a prefix above 128.
        /// </summary>
        public Byte[]  szReward = new Byte[128];
        public Int32 iStarttime;
        public Int32 iOvertime;
        public PuzzleBasicsData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Refuses a null or empty array, or a size beyond the array, and changes buffer and
        /// usedSize only when the whole record packed without error.
        /// </summary>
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
        /// <summary>
        /// Layout written: iId, then for each string a UInt32 byte count followed by its bytes and
        /// a zero terminator, then iStarttime and iOvertime.
        /// </summary>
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
    
            iRet = destBuf.writeInt32(iId);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	
            // Saves where the length prefix goes: a UInt32 slot is reserved now and filled once
            // the string's byte count is known, so the prefix comes before the string on the wire.
            Int32 iCountEntryPosSzNameLen = destBuf.getUsedSize();
	
            //预留无符号整型空间
            iRet = destBuf.reserve(TdrSize.TDR_UINT32_SIZE );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	
            Int32 iCountEntryPosSzName = destBuf.getUsedSize();
            Int32 iCountEntryFieldCountSzName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName);
            // A count of 93 or more would leave no room for the terminator in a 93-byte field, so
            // it is refused before any string byte is written.
            if(iCountEntryFieldCountSzName >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            iRet = destBuf.writeCString(szName, iCountEntryFieldCountSzName);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            //字符串结束符'\0'也需写入buf
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The prefix counts every byte written since the slot, characters plus terminator: for
            // szName "abc" it is 3 + 1 = 4, matching the cstrlen + 1 check in unpack.
            Int32 iCountEntrySzNameLen = destBuf.getUsedSize() - iCountEntryPosSzName;
	
            // Given the position saved before reserve, so the value goes into the reserved slot
            // rather than after the string.
            iRet = destBuf.writeUInt32((uint)iCountEntrySzNameLen, iCountEntryPosSzNameLen);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	
            // szReward repeats the same reserve, write and back-fill sequence with its own saved
            // positions and a 128-byte limit.
            Int32 iCountEntryPosSzRewardLen = destBuf.getUsedSize();
	
            //预留无符号整型空间
            iRet = destBuf.reserve(TdrSize.TDR_UINT32_SIZE );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	
            Int32 iCountEntryPosSzReward = destBuf.getUsedSize();
            Int32 iCountEntryFieldCountSzReward = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szReward);
            if(iCountEntryFieldCountSzReward >= 128)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            iRet = destBuf.writeCString(szReward, iCountEntryFieldCountSzReward);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            //字符串结束符'\0'也需写入buf
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            Int32 iCountEntrySzRewardLen = destBuf.getUsedSize() - iCountEntryPosSzReward;
	
            iRet = destBuf.writeUInt32((uint)iCountEntrySzRewardLen, iCountEntryPosSzRewardLen);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	
            // The two Int32 values come after both strings, so their offsets depend on both string
            // lengths.
            iRet = destBuf.writeInt32(iStarttime);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	
            iRet = destBuf.writeInt32(iOvertime);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            return iRet;
        }
        /// <summary>
        /// usedSize is set whether or not unpacking succeeds, so after a failure it shows how far
        /// the reader got.
        /// </summary>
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

            iRet = srcBuf.readInt32(ref iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }            
    
            // The length prefix written by pack is checked against three bounds before any string
            // byte is read: it must not exceed the data left, must not exceed szName's 93 bytes,
            // and must be at least 1 to hold the terminator.
            UInt32 iSzNameLen = 0;
            iRet = srcBuf.readUInt32(ref iSzNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((long)(iSzNameLen) > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)(iSzNameLen) > szName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iSzNameLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szName, (int)iSzNameLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last byte counted by the prefix must be the terminator written by pack.
            if (szName[iSzNameLen-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Also refuses an earlier zero: a prefix of 4 over "ab\0\0" passes the check above,
            // but cstrlen gives 2, 2 + 1 = 3 differs from 4, so TDR_ERR_STR_LEN_CONFLICT is
            // returned.
            Int32 iCountEntryFieldCountSzName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName) + 1;
            if (iSzNameLen != iCountEntryFieldCountSzName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
    
            // szReward goes through the same three bounds and two terminator checks, measured
            // against its 128-byte capacity.
            UInt32 iSzRewardLen = 0;
            iRet = srcBuf.readUInt32(ref iSzRewardLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if ((long)(iSzRewardLen) > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)(iSzRewardLen) > szReward.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iSzRewardLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szReward, (int)iSzRewardLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szReward[iSzRewardLen-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            Int32 iCountEntryFieldCountSzReward = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szReward) + 1;
            if (iSzRewardLen != iCountEntryFieldCountSzReward)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
    
            // A failure at any step returns with earlier fields already overwritten, so the object
            // can then mix new and old values.
            iRet = srcBuf.readInt32(ref iStarttime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }            
    
            iRet = srcBuf.readInt32(ref iOvertime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }            
    
            return iRet;
        }
        /// <summary>
        /// As with unpack, usedSize is reported even when loading fails.
        /// </summary>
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
        /// <summary>
        /// Reads a different layout from unpack: no length prefixes, each string taken as a fixed
        /// 93- or 128-byte block with no terminator check, so it fits data laid out with
        /// fixed-width strings rather than pack's output; disableEndian acts on the caller's reader
        /// because srcBuf is passed by ref.
        /// </summary>
        public TdrError.ErrorType 	load(ref TdrReadBuf srcBuf,  uint  cutVer)
        {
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
            iRet = srcBuf.readInt32(ref iId);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            // The count asked for equals the array's capacity, so the field's width on the wire is
            // tied to the size given in the szName declaration.
            UInt32 iCountEntryFieldCountSzName = 93;	
            iRet = srcBuf.readCString(ref szName, (int)iCountEntryFieldCountSzName);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            // Likewise 128, matching the szReward declaration; changing either array size requires
            // changing this count to keep the layout.
            UInt32 iCountEntryFieldCountSzReward = 128;	
            iRet = srcBuf.readCString(ref szReward, (int)iCountEntryFieldCountSzReward);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = srcBuf.readInt32(ref iStarttime);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = srcBuf.readInt32(ref iOvertime);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Builds a fresh TdrVisualBuf and copies its text into buffer even if printing stops
        /// early, so buffer may hold only part of the record.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        /// <summary>
        /// Integers are printed with printVariable and the {0:d} format, while the byte strings go
        /// through printString.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", szName);		
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szReward]", szReward);		
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStarttime]", "{0:d}", iStarttime);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOvertime]", "{0:d}", iOvertime);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so the array
        /// overload above can only report that error or an invalid buffer.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
    
namespace RESINFO
{
    /// <summary>
    /// Two signed 32-bit fields, iAge then iLimit, with the same wrapper-and-worker pattern as
    /// PuzzleBasicsData but no strings, so pack, unpack and load share one layout and load differs
    /// only by its disableEndian call.
    /// </summary>
    public class PayLimitData : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public Int32 iAge;
        public Int32 iLimit;
        public PayLimitData()
        {
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// As in the other records, buffer and usedSize change only when packing succeeds.
        /// </summary>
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
            // Clamps cutVer the same way: 0 or anything above CURRVERSION becomes CURRVERSION, and
            // the lower bound is checked afterwards.
            if((0 == cutVer)||(CURRVERSION<cutVer))
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
    
            // iAge is written before iLimit; unpack and load read in the same order, so the two
            // must stay in step.
            iRet = destBuf.writeInt32(iAge);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
	
            iRet = destBuf.writeInt32(iLimit);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            return iRet;
        }
        /// <summary>
        /// usedSize is set even on failure, and iAge may already be overwritten if reading iLimit
        /// fails.
        /// </summary>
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

            iRet = srcBuf.readInt32(ref iAge);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }            
    
            iRet = srcBuf.readInt32(ref iLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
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
        /// <summary>
        /// Same reads as unpack, preceded by disableEndian on the caller's reader, which keeps that
        /// change after return.
        /// </summary>
        public TdrError.ErrorType 	load(ref TdrReadBuf srcBuf,  uint  cutVer)
        {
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
            iRet = srcBuf.readInt32(ref iAge);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = srcBuf.readInt32(ref iLimit);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Copies the TdrVisualBuf text into buffer whatever the result, so a failure can leave
        /// only iAge printed.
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
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAge]", "{0:d}", iAge);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
    
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLimit]", "{0:d}", iLimit);	
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without writing sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
