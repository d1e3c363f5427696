/*
 * Serializes two resource record types through the TDR buffer classes: a buff entry, made of
 * integers, four bounded C strings and a three-byte color field, and a level and experience pair.
 * Each type has pack and unpack for a layout in which every string carries a four-byte length
 * prefix that counts its terminator. It also has load, which reads a fixed-width raw block with
 * endian conversion turned off, and visualize, which builds a text dump. The byte-array overloads
 * check the buffer, wrap it in a read, write or visual buffer and hand off to the buffer
 * overloads. Those overloads clamp cutVer to the current version and return the first code that is
 * not success. Fields are handled in the same order in pack, unpack, load and visualize, so a
 * field change must be made in all four.
 */
using System;
using tsf4g_tdr_csharp;

//XML描述版本: 1
//CPP描述文件的命名空间: RESINFO
namespace RESINFO
{
    /// <summary>
    /// One buff record. The string fields are fixed-capacity byte arrays holding nul-terminated
    /// text, and those capacities set the string limits that pack and unpack enforce.
    /// </summary>
    public class CharacterBuffData : tsf4g_csharp_interface
    {
        public int iID; //Buff组ID
        public byte[] szName; //Buff名字
        public byte[] szDesc; //Buff描述
        public byte[] szIcon; //Buff图片
        public int iBuffOrder; //效果顺序
        public int iCount; //显示数字
        public int iEffectType; //建筑加速类型
        public int iValue; //数值
        /// <summary>
        /// Unlike iValue, this value is kept as a bounded C string of up to 92 characters plus its
        /// terminator.
        /// </summary>
        public byte[] szValue2; //数值
        public byte bEffectIndex; //第几个效果
        /// <summary>
        /// Serialized as three raw bytes with no length prefix and no terminator, so pack and
        /// unpack need the array to hold at least three elements.
        /// </summary>
        public byte[] szColor; //数字三个颜色
        public int iPlayAnim; //播放动画动做
        
        /// <summary>
        /// Both versions are 1, so pack, unpack and load clamp every cutVer to 1.
        /// </summary>
        public static readonly uint BASEVERSION= (uint)1;
        public static readonly uint CURRVERSION= (uint)1;

        /// <summary>
        /// Allocates the string buffers at their fixed capacities. A string's limit is its capacity
        /// minus one, because the nul terminator has to fit: 92 characters for name, icon and
        /// value2, and 255 for the description.
        /// </summary>
        public CharacterBuffData()
        {
            szName= new byte[93];//Buff名字
            szDesc= new byte[256];//Buff描述
            szIcon= new byte[93];//Buff图片
            szValue2= new byte[93];//数值
            szColor= new byte[3];//数字三个颜色
        }

        /// <summary>
        /// Resets only the scalar fields; the string and color arrays keep their current bytes.
        /// bEffectIndex is set to 250 rather than 0.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            iID = 0;
            iBuffOrder = 0;
            iCount = 0;
            iEffectType = 0;
            iValue = 0;
            bEffectIndex = 250;
            iPlayAnim = 0;
            
            return ret;
        }


        /// <summary>
        /// Checks that the caller's array is non-empty and that size fits inside it, then packs
        /// through a TdrWriteBuf bounded by size. On failure buffer and usedSize are left
        /// unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
            TdrError.ErrorType ret = pack( ref destBuf, cutVer);
            if(ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The buffer is taken back from the write buffer and usedSize gives the number of
                // bytes written, which is the packed length to send or store.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        /// <summary>
        /// Writes the fields in declaration order. Integers go out through writeInt32. Each string
        /// is a four-byte length slot, then its text, then a nul, with the slot filled in
        /// afterwards. szColor goes out as three plain bytes.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Example: cutVer 0 or 5 both become 1, and cutVer 1 stays 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
            ret = destBuf.writeInt32(iID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The length is not known until the text is written, so its position is saved and four
            // bytes are reserved here to be filled in later.
            int nSzNameLenPos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

    
            // Payload start. The length stored in the slot is the distance from here to the end of
            // the terminator.
            int iSzNameSize = destBuf.getUsedSize();
            int nSzNameLen = TdrTypeUtil.cstrlen(szName);
            // 93 characters or more would leave no room for the terminator inside the 93-byte
            // field, so the string is rejected before anything is written.
            if (nSzNameLen >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            ret = destBuf.writeCString(szName, nSzNameLen);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The terminator is written on its own because only the counted characters went out
            // above; unpack requires it.
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Example: for "abc", three characters plus the terminator give 4, and that is the
            // value stored in the slot.
            int iSzName=destBuf.getUsedSize() -iSzNameSize;
            // Fills the reserved slot at its saved position. The write position is unchanged, so
            // the next field follows the string.
            ret = destBuf.writeUInt32((UInt32)(iSzName), nSzNameLenPos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The description uses the same reserve, write and fill pattern as the name, with a
            // 256-byte capacity.
            int nSzDescLenPos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

    
            int iSzDescSize = destBuf.getUsedSize();
            int nSzDescLen = TdrTypeUtil.cstrlen(szDesc);
            // At most 255 characters, so the terminator still fits in 256 bytes.
            if (nSzDescLen >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            ret = destBuf.writeCString(szDesc, nSzDescLen);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            int iSzDesc=destBuf.getUsedSize() -iSzDescSize;
            ret = destBuf.writeUInt32((UInt32)(iSzDesc), nSzDescLenPos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The icon string follows the same length-prefixed pattern with a 93-byte capacity.
            int nSzIconLenPos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

    
            int iSzIconSize = destBuf.getUsedSize();
            int nSzIconLen = TdrTypeUtil.cstrlen(szIcon);
            if (nSzIconLen >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            ret = destBuf.writeCString(szIcon, nSzIconLen);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            int iSzIcon=destBuf.getUsedSize() -iSzIconSize;
            ret = destBuf.writeUInt32((UInt32)(iSzIcon), nSzIconLenPos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            
            // The four integer fields are written back to back between the icon and value2
            // strings. unpack and load read them in the same order.
            ret = destBuf.writeInt32(iBuffOrder);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            
            ret = destBuf.writeInt32(iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            
            ret = destBuf.writeInt32(iEffectType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            
            ret = destBuf.writeInt32(iValue);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // value2 is the last length-prefixed string in the record, with a 93-byte capacity.
            int nSzValue2LenPos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

    
            int iSzValue2Size = destBuf.getUsedSize();
            int nSzValue2Len = TdrTypeUtil.cstrlen(szValue2);
            if (nSzValue2Len >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            ret = destBuf.writeCString(szValue2, nSzValue2Len);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            int iSzValue2=destBuf.getUsedSize() -iSzValue2Size;
            ret = destBuf.writeUInt32((UInt32)(iSzValue2), nSzValue2LenPos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            
            // A single byte, followed directly by the three color bytes, with no prefix on either.
            ret = destBuf.writeUInt8(bEffectIndex);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Exactly three bytes are written whatever szColor's length, so the array must hold at
            // least three elements.
            for (int i = 0; i < 3; i++)
            {
                ret = destBuf.writeUInt8(szColor[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            
            // The final field. After it, getUsedSize gives the total packed length.
            ret = destBuf.writeInt32(iPlayAnim);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret ;
        }


        /// <summary>
        /// usedSize is set even when unpacking fails, so on error it shows how many bytes were read
        /// before the failing field.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            
            return ret;
        }


        /// <summary>
        /// Reads the fields in the order pack wrote them. Each string's length prefix is checked
        /// before any text is copied into the fixed array.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readInt32( ref iID);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }

            // The prefix holds the byte count of the string including its terminator, as written
            // by pack.
            UInt32 iSzLenszName = 0;
            ret = srcBuf.readUInt32(ref iSzLenszName);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // A prefix larger than what remains in the buffer means truncated data, and it is
            // reported before the text is read.
            if ((long)iSzLenszName > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            // The prefix may not be larger than the 93-byte destination array, including its
            // terminator.
            if (((int)iSzLenszName > szName.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A zero prefix cannot hold even the terminator, so it is rejected.
            if (1 > iSzLenszName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Copies exactly the prefixed number of bytes into szName. Bytes of szName past that
            // count keep their earlier contents.
            ret = srcBuf.readCString( ref szName, (int)iSzLenszName);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The last copied byte must be the terminator, or the text would run into the leftover
            // bytes.
            if (szName[iSzLenszName-1] != 0)
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Rejects an early nul. Example: prefix 4 with bytes "ab\0\0" gives cstrlen 2, and 2
            // plus 1 is 3, which does not match 4.
            int cur_str_len_szName = TdrTypeUtil.cstrlen(szName)+1;
            if (iSzLenszName != cur_str_len_szName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The description is checked the same way: prefix within the remaining buffer, within
            // 256 bytes, at least 1, ending in nul, and with no early nul.
            UInt32 iSzLenszDesc = 0;
            ret = srcBuf.readUInt32(ref iSzLenszDesc);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if ((long)iSzLenszDesc > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if (((int)iSzLenszDesc > szDesc.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iSzLenszDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            ret = srcBuf.readCString( ref szDesc, (int)iSzLenszDesc);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (szDesc[iSzLenszDesc-1] != 0)
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int cur_str_len_szDesc = TdrTypeUtil.cstrlen(szDesc)+1;
            if (iSzLenszDesc != cur_str_len_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The icon string is read with the same five checks against its 93-byte capacity.
            UInt32 iSzLenszIcon = 0;
            ret = srcBuf.readUInt32(ref iSzLenszIcon);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if ((long)iSzLenszIcon > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if (((int)iSzLenszIcon > szIcon.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iSzLenszIcon)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            ret = srcBuf.readCString( ref szIcon, (int)iSzLenszIcon);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (szIcon[iSzLenszIcon-1] != 0)
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int cur_str_len_szIcon = TdrTypeUtil.cstrlen(szIcon)+1;
            if (iSzLenszIcon != cur_str_len_szIcon)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The four integers sit between the icon and value2 strings, in the same order pack
            // used.
            ret = srcBuf.readInt32( ref iBuffOrder);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }
            
            ret = srcBuf.readInt32( ref iCount);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }
            
            ret = srcBuf.readInt32( ref iEffectType);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }
            
            ret = srcBuf.readInt32( ref iValue);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }

            // value2 is the last prefixed string in the record and gets the same checks against 93
            // bytes.
            UInt32 iSzLenszValue2 = 0;
            ret = srcBuf.readUInt32(ref iSzLenszValue2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if ((long)iSzLenszValue2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if (((int)iSzLenszValue2 > szValue2.GetLength(0)) )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iSzLenszValue2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            ret = srcBuf.readCString( ref szValue2, (int)iSzLenszValue2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (szValue2[iSzLenszValue2-1] != 0)
            {
                return  TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int cur_str_len_szValue2 = TdrTypeUtil.cstrlen(szValue2)+1;
            if (iSzLenszValue2 != cur_str_len_szValue2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            
            // Reads one byte, then exactly three color bytes into szColor in place.
            ret = srcBuf.readUInt8( ref bEffectIndex);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            for (int i = 0; i < 3; i++)
            {
                ret = srcBuf.readUInt8(ref szColor[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            
            ret = srcBuf.readInt32( ref iPlayAnim);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }
            
            return ret;
        }


        /// <summary>
        /// Same checks as unpack, but reads the fixed-width layout, and usedSize is set whether or
        /// not loading succeeds.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// NOTE: load函数将无视数值在内存和HOST序中的大小端差异，直接整块load，一般用于load直接可用类型的内存数据块
        /// 此函数也一定 **不会** 处理任何关于指针的联动操作。
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
          
            // Byte-order conversion is turned off for the whole read, so the integers are taken in
            // the byte order the block was stored in. This changes the state of the caller's
            // srcBuf.
            srcBuf.disableEndian();
            
            
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref iID);
            if(ret != 0)
            {
                return ret;
            }
            
            // Each string is read at its full declared width with no length prefix. The name,
            // description, icon and value2 fields together take 93 + 256 + 93 + 93 bytes whatever
            // their text length.
            int nSzszName= 93;
            ret = srcBuf.readCString( ref szName,nSzszName);
            if(ret != 0)
            {
                return ret;
            }
            
            int nSzszDesc= 256;
            ret = srcBuf.readCString( ref szDesc,nSzszDesc);
            if(ret != 0)
            {
                return ret;
            }
            
            int nSzszIcon= 93;
            ret = srcBuf.readCString( ref szIcon,nSzszIcon);
            if(ret != 0)
            {
                return ret;
            }
            
            ret = srcBuf.readInt32(ref iBuffOrder);
            if(ret != 0)
            {
                return ret;
            }
            
            ret = srcBuf.readInt32(ref iCount);
            if(ret != 0)
            {
                return ret;
            }
            
            ret = srcBuf.readInt32(ref iEffectType);
            if(ret != 0)
            {
                return ret;
            }
            
            ret = srcBuf.readInt32(ref iValue);
            if(ret != 0)
            {
                return ret;
            }
            
            int nSzszValue2= 93;
            ret = srcBuf.readCString( ref szValue2,nSzszValue2);
            if(ret != 0)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8(ref bEffectIndex);
            if(ret != 0)
            {
                return ret;
            }
            
            // The three color bytes follow bEffectIndex directly, matching the packed layout.
            int nSzszColor= 3;
            for (int i = 0; i < nSzszColor; i++)
            {
                ret = srcBuf.readUInt8(ref szColor[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = srcBuf.readInt32(ref iPlayAnim);
            if(ret != 0)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// Builds a fresh visual buffer and returns its text through buffer, even when visualize
        /// stops early, in which case the text is partial.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints each field under its bracketed name, in declaration order, and stops at the first
        /// error. Strings are printed through printString and integers with the {0:d} format.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", iID);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", szName);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", szDesc);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", szIcon);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuffOrder]", "{0:d}", iBuffOrder);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEffectType]", "{0:d}", iEffectType);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iValue]", "{0:d}", iValue);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szValue2]", szValue2);
            if(ret!= TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEffectIndex]", "{0:d}", bEffectIndex);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // szColor prints as an array header for three elements, then each byte after a space,
            // then one separator.
            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szColor]", 3);
            if(ret != 0)
            {
                return ret;
            }
            for (int i = 0; i < 3; ++i)
            {
                ret = destBuf.sprintf(" {0:d}", szColor[i]);
                if(ret != 0)
                {
                    return ret;
                }
            }
            // Ends the color line, which otherwise has no separator because the values were
            // written with sprintf directly.
            ret = destBuf.sprintf("{0}", separator);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlayAnim]", "{0:d}", iPlayAnim);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret ;
        }
                    

        /////////////////获取定长消息的长度信息，由于不是成员管理该HPP，特意添加一个函数
        public TdrError.ErrorType getSizeInfo(byte[]buffer, int size, ref uint sizeInfo)
        {
            // Checks the array size and wraps it in a read buffer, then hands off to the overload
            // below, which takes its result from no bytes.
            if(buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType ret = getSizeInfo(destBuf, ref sizeInfo);

            return ret;
        }
        /////////////////获取定长消息的长度信息，由于不是成员管理该HPP，特意添加一个函数
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time and leaves sizeInfo unchanged.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    };
    

    //XML描述版本: 1
    //CPP描述文件的命名空间: RESINFO
    public class PQSkillExp : tsf4g_csharp_interface
    {
        /// <summary>
        /// Level and experience pair. Both are plain 32-bit integers, so the packed form is 8 bytes
        /// with no strings or prefixes.
        /// </summary>
        public int iLv; //等级ID
        public int iExp; //经验值
        
        public static readonly uint BASEVERSION= (uint)1;
        public static readonly uint CURRVERSION= (uint)1;

        /// <summary>
        /// No array fields exist, so there is nothing to allocate.
        /// </summary>
        public PQSkillExp()
        {
        }

        /// <summary>
        /// Changes no field and returns success every time.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }


        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
            TdrError.ErrorType ret = pack( ref destBuf, cutVer);
            if(ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        /// <summary>
        /// Writes iLv then iExp, 4 bytes each, after the same cutVer clamp to 1 used by
        /// CharacterBuffData.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
            ret = destBuf.writeInt32(iLv);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            
            ret = destBuf.writeInt32(iExp);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret ;
        }


        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
    
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            
            return ret;
        }


        /// <summary>
        /// Reads iLv then iExp in packed order. A failure on iExp leaves iLv already overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readInt32( ref iLv);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }
            
            ret = srcBuf.readInt32( ref iExp);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }

            return ret;
        }


        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer==null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// NOTE: load函数将无视数值在内存和HOST序中的大小端差异，直接整块load，一般用于load直接可用类型的内存数据块
        /// 此函数也一定 **不会** 处理任何关于指针的联动操作。
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
          
            // As in CharacterBuffData, byte-order conversion is turned off on the caller's buffer
            // before the two integers are read raw.
            srcBuf.disableEndian();
            
            
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref iLv);
            if(ret != 0)
            {
                return ret;
            }
            
            ret = srcBuf.readInt32(ref iExp);
            if(ret != 0)
            {
                return ret;
            }
            
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints iLv then iExp under bracketed names and stops at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLv]", "{0:d}", iLv);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExp]", "{0:d}", iExp);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret ;
        }
                    

        /////////////////获取定长消息的长度信息，由于不是成员管理该HPP，特意添加一个函数
        public TdrError.ErrorType getSizeInfo(byte[]buffer, int size, ref uint sizeInfo)
        {
            if(buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType ret = getSizeInfo(destBuf, ref sizeInfo);

            return ret;
        }
        /////////////////获取定长消息的长度信息，由于不是成员管理该HPP，特意添加一个函数
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Like CharacterBuffData, reports that no size info is set and leaves sizeInfo
            // unchanged.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    };
};
