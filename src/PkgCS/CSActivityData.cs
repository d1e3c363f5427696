/*
 * Holds one activity record and moves it between public fields and a byte buffer in two wire
 * forms: pack writes it and unpack reads it back, while load reads a form where every string fills
 * its whole capacity. Each public byte-array overload checks the array, wraps it in a TDR read or
 * write buffer, and hands off to the overload that walks the fields in one fixed order: id, four
 * strings, start, end, nested activity data, priority, show flag, jump string, then five rewards.
 * The nested activity data and reward structs are handled by their own matching calls with the
 * same cutVer, so writer and reader must agree on this whole sequence. visualize renders the same
 * fields as indented text, and construct resets scalars and nested members.
 */
using tsf4g_tdr_csharp;
namespace PkgCS
{
    /// <summary>
    /// Fields are public and set directly by callers. The byte arrays are fixed-size buffers
    /// holding zero-terminated text, and their capacities set the length limits that pack and
    /// unpack enforce.
    /// </summary>
    public class CSActivityData : tsf4g_csharp_interface
    {
        public ulong ullActivityId;
        /// <summary>
        /// Capacity 256: pack fails with TDR_ERR_STR_LEN_TOO_BIG when the measured length is 256 or
        /// more, so at most 255 text bytes plus the terminator go out.
        /// </summary>
        public byte[] szActivityName;
        public byte[] szActivityTitle;
        /// <summary>
        /// Capacity 1024, so at most 1023 text bytes plus the terminator are packed; load always
        /// reads exactly 1024 bytes into it.
        /// </summary>
        public byte[] szActivityContent;
        public byte[] szActivityUrl;
        public ulong ullStart;
        public ulong ullEnd;
        /// <summary>
        /// Serialized in place between ullEnd and iPriority with no length prefix of its own, so
        /// its pack, unpack and load must each consume exactly the bytes the other side wrote.
        /// </summary>
        public ActivityData stActivityData;
        public int iPriority;
        public int iShowFlag;
        public byte[] szShowJump;
        /// <summary>
        /// Sized to five by the constructor. Every serializer loops exactly five times and writes
        /// no count, so all five entries always travel. An array shorter than five would make those
        /// loops index past its end.
        /// </summary>
        public CSCommonRewardAttributeStruct[] astReward;

        /// <summary>
        /// Allocates every string buffer at full capacity and creates the nested objects, so the
        /// serializers find no null members unless a caller replaces one. New arrays are
        /// zero-filled, so each string starts with length 0.
        /// </summary>
        public CSActivityData()
        {
            szActivityName = new byte[256];

            szActivityTitle = new byte[256];

            szActivityContent = new byte[1024];

            szActivityUrl = new byte[1024];

                                            stActivityData = new ActivityData();
        
            szShowJump = new byte[1024];

            astReward = new CSCommonRewardAttributeStruct[5];
            for (int i=0; i<5; i++)
            {
                astReward[i] = new CSCommonRewardAttributeStruct();
            }
        }
        /// <summary>
        /// Zeroes the scalar fields and calls construct on the nested data and on each reward,
        /// returning at the first failure. The string buffers are not cleared, so text from earlier
        /// use survives a construct call.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            ullActivityId = 0;

            ullStart = 0;

            ullEnd = 0;
            
            // If this nested reset fails, iPriority, iShowFlag and the rewards keep their old
            // values, because the method returns before reaching them.
            iRet = stActivityData.construct();
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            iPriority = 0;

            iShowFlag = 0;

            
            for (int i=0; i<5; i++)
            {
                iRet = astReward[i].construct();
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }

        
            return iRet;
        }
       
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, then writes only into
        /// the first size bytes. buffer and usedSize are assigned only on success; on failure
        /// usedSize keeps whatever value the caller passed in.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
            // The usable size is set by the size argument, not by the array length.
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if( iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION. With
            // CURRVERSION at 1, a request for 7 becomes 1 and a request for 0 also becomes 1.
            if (0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
        
            // Rejects a requested version older than the oldest this layout supports, before
            // anything is written.
            if (BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
            // Write order is the wire format: the same fields must be read in this exact sequence
            // by unpack.
            iRet = destBuf.writeUInt64(      ullActivityId);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return iRet;
            }
        

            // Each string goes out as a 4-byte count, then the text, then one zero byte. The count
            // slot is reserved first and filled in once the text length is known. For "abc" the
            // count is 4: three text bytes plus the terminator.
            int countPos__szActivityName = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldPos__szActivityName = destBuf.getUsedSize();
            int iActivityNameLen = TdrTypeUtil.cstrlen(szActivityName);

            // The measured length must stay below the capacity so the terminator fits, e.g. a
            // 255-byte name passes and a 256-byte name fails.
            if (iActivityNameLen >= szActivityName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(    szActivityName,  iActivityNameLen);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The explicit terminator is what lets unpack require a zero as the last counted byte.
            iRet = destBuf.writeUInt8((byte)0);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Taken from buffer positions, so it covers text plus terminator and matches the value
            // unpack compares against.
            int szActivityNameLen = destBuf.getUsedSize() - oldPos__szActivityName;
            // Writes at the reserved slot position rather than at the current end of the buffer.
            iRet = destBuf.writeUInt32((uint)szActivityNameLen, countPos__szActivityName);
            

            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
                    
        

            // Same count, text and terminator layout as the name, with a 256-byte capacity.
            int countPos__szActivityTitle = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldPos__szActivityTitle = destBuf.getUsedSize();
            int iActivityTitleLen = TdrTypeUtil.cstrlen(szActivityTitle);

            if (iActivityTitleLen >= szActivityTitle.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(    szActivityTitle,  iActivityTitleLen);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8((byte)0);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int szActivityTitleLen = destBuf.getUsedSize() - oldPos__szActivityTitle;
            iRet = destBuf.writeUInt32((uint)szActivityTitleLen, countPos__szActivityTitle);
            

            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
                    
        

            // Same layout again, with a 1024-byte capacity.
            int countPos__szActivityContent = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldPos__szActivityContent = destBuf.getUsedSize();
            int iActivityContentLen = TdrTypeUtil.cstrlen(szActivityContent);

            if (iActivityContentLen >= szActivityContent.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(    szActivityContent,  iActivityContentLen);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8((byte)0);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int szActivityContentLen = destBuf.getUsedSize() - oldPos__szActivityContent;
            iRet = destBuf.writeUInt32((uint)szActivityContentLen, countPos__szActivityContent);
            

            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
                    
        

            // Same layout, 1024-byte capacity.
            int countPos__szActivityUrl = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldPos__szActivityUrl = destBuf.getUsedSize();
            int iActivityUrlLen = TdrTypeUtil.cstrlen(szActivityUrl);

            if (iActivityUrlLen >= szActivityUrl.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(    szActivityUrl,  iActivityUrlLen);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8((byte)0);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int szActivityUrlLen = destBuf.getUsedSize() - oldPos__szActivityUrl;
            iRet = destBuf.writeUInt32((uint)szActivityUrlLen, countPos__szActivityUrl);
            

            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
                    
        
            // Start and end are written as raw 64-bit values with no check that start precedes
            // end.
            iRet = destBuf.writeUInt64(      ullStart);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return iRet;
            }
        
            iRet = destBuf.writeUInt64(      ullEnd);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return iRet;
            }
        
            // Passes the already adjusted cutVer down, so the nested struct uses the same version
            // as this record.
            iRet = stActivityData.pack(ref destBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return iRet;
            }
        
            iRet = destBuf.writeInt32(      iPriority);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return iRet;
            }
        
            iRet = destBuf.writeInt32(      iShowFlag);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
               return iRet;
            }
        

            // The jump string uses the same count-prefixed layout, but only after the nested data
            // and the two int fields.
            int countPos__szShowJump = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldPos__szShowJump = destBuf.getUsedSize();
            int iShowJumpLen = TdrTypeUtil.cstrlen(szShowJump);

            if (iShowJumpLen >= szShowJump.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(    szShowJump,  iShowJumpLen);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8((byte)0);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int szShowJumpLen = destBuf.getUsedSize() - oldPos__szShowJump;
            iRet = destBuf.writeUInt32((uint)szShowJumpLen, countPos__szShowJump);
            

            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
                    
        
        
            // All five rewards are written whatever their content, so unused entries still take
            // space on the wire.
            for (int i=0; i<5; i++)
            {
                iRet = astReward[i].pack(ref destBuf, cutVer);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
        
            return iRet;
        }

        /// <summary>
        /// Same array checks as pack, but usedSize is set even when reading fails, so it shows how
        /// far the read got before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            // Reads within the first size bytes only; bytes past size are never consumed.
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
        
            if (BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
            iRet = srcBuf.readUInt64(ref     ullActivityId);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            // Reads the count that pack back-filled; it includes the terminator.
            uint iActivityNameLenOne = 0;
            iRet = srcBuf.readUInt32(ref iActivityNameLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The count is widened to long, so a count above int.MaxValue fails this check before
            // the capacity check. The "1 > count" test still compares the unsigned value.
            if ((long)iActivityNameLenOne > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The count may equal the capacity because it includes the terminator: 256 passes for
            // the 256-byte name, and 257 fails.
            if ((int)iActivityNameLenOne > szActivityName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A count of 0 cannot hold even the terminator. This check also keeps the index count
            // minus one below from wrapping around.
            if (1 > iActivityNameLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Copies exactly the counted bytes into the existing array.
            iRet = srcBuf.readCString(ref     szActivityName, (int)iActivityNameLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The last counted byte must be the zero that pack appended.
            if (szActivityName[iActivityNameLenOne-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The measured length plus one must equal the count. With count 4 the text must
            // measure 3, so a zero byte earlier in the counted bytes is rejected.
            if ((uint)(TdrTypeUtil.cstrlen(szActivityName)+1) != iActivityNameLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
                
        
            // The title, content and URL below repeat the name's checks against their own
            // capacities.
            uint iActivityTitleLenOne = 0;
            iRet = srcBuf.readUInt32(ref iActivityTitleLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if ((long)iActivityTitleLenOne > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iActivityTitleLenOne > szActivityTitle.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iActivityTitleLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref     szActivityTitle, (int)iActivityTitleLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (szActivityTitle[iActivityTitleLenOne-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if ((uint)(TdrTypeUtil.cstrlen(szActivityTitle)+1) != iActivityTitleLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
                
        
            uint iActivityContentLenOne = 0;
            iRet = srcBuf.readUInt32(ref iActivityContentLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if ((long)iActivityContentLenOne > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iActivityContentLenOne > szActivityContent.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iActivityContentLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref     szActivityContent, (int)iActivityContentLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (szActivityContent[iActivityContentLenOne-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if ((uint)(TdrTypeUtil.cstrlen(szActivityContent)+1) != iActivityContentLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
                
        
            uint iActivityUrlLenOne = 0;
            iRet = srcBuf.readUInt32(ref iActivityUrlLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if ((long)iActivityUrlLenOne > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iActivityUrlLenOne > szActivityUrl.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iActivityUrlLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref     szActivityUrl, (int)iActivityUrlLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (szActivityUrl[iActivityUrlLenOne-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if ((uint)(TdrTypeUtil.cstrlen(szActivityUrl)+1) != iActivityUrlLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
                
        
            // Start and end follow the four strings, in the same order pack wrote them.
            iRet = srcBuf.readUInt64(ref     ullStart);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            iRet = srcBuf.readUInt64(ref     ullEnd);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            // Reads the nested struct in place. Any failure inside it stops this read, and the
            // fields after it keep their old values.
            iRet = stActivityData.unpack(ref srcBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            // Priority and show flag come between the nested data and the jump string, matching
            // pack.
            iRet = srcBuf.readInt32(ref     iPriority);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            iRet = srcBuf.readInt32(ref     iShowFlag);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            // The jump string goes through the same checks against its 1024-byte capacity.
            uint iShowJumpLenOne = 0;
            iRet = srcBuf.readUInt32(ref iShowJumpLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if ((long)iShowJumpLenOne > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iShowJumpLenOne > szShowJump.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iShowJumpLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref     szShowJump, (int)iShowJumpLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (szShowJump[iShowJumpLenOne-1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            if ((uint)(TdrTypeUtil.cstrlen(szShowJump)+1) != iShowJumpLenOne)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
                
        
        
            // Reads exactly five rewards, in the order pack wrote them.
            for (int i=0; i<5; i++)
            {
                iRet = astReward[i].unpack(ref srcBuf, cutVer);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
        
            return iRet;
        }

        /// <summary>
        /// Same checks and usedSize handling as the unpack overload, but it decodes the fixed-width
        /// form.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before any read, so every value in this layout is read with endian handling
            // disabled. That includes the nested loads, which share srcBuf.
            srcBuf.disableEndian();
        
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
        
            if (BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
            iRet = srcBuf.readUInt64(ref     ullActivityId);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            // No count is read here. The name takes a fixed 256 bytes, its full capacity, and no
            // terminator or length checks are made, unlike unpack.
            int iActivityNameLenOne = 256;
            iRet = srcBuf.readCString(ref     szActivityName, (int)iActivityNameLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            // Title: a fixed 256 bytes.
            int iActivityTitleLenOne = 256;
            iRet = srcBuf.readCString(ref     szActivityTitle, (int)iActivityTitleLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            // Content: a fixed 1024 bytes, so the four strings alone take 256 + 256 + 1024 + 1024
            // = 2560 bytes.
            int iActivityContentLenOne = 1024;
            iRet = srcBuf.readCString(ref     szActivityContent, (int)iActivityContentLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            int iActivityUrlLenOne = 1024;
            iRet = srcBuf.readCString(ref     szActivityUrl, (int)iActivityUrlLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = srcBuf.readUInt64(ref     ullStart);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            iRet = srcBuf.readUInt64(ref     ullEnd);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            // The nested struct is read with its own load, keeping the fixed-width form
            // throughout.
            iRet = stActivityData.load(ref srcBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            iRet = srcBuf.readInt32(ref     iPriority);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            iRet = srcBuf.readInt32(ref     iShowFlag);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        
            // The jump string is also a fixed 1024 bytes.
            int iShowJumpLenOne = 1024;
            iRet = srcBuf.readCString(ref     szShowJump, (int)iShowJumpLenOne);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
        
            // Rewards are read with load as well, five entries in order.
            for (int i=0; i<5; i++)
            {
                iRet = astReward[i].load(ref srcBuf, cutVer);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
        
            return iRet;
        }

        /// <summary>
        /// Builds into a fresh visual buffer. buffer is assigned even when rendering fails, so the
        /// caller then gets the partial text.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer,int indent, char separator) 
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();
            
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            
            // Numbers are printed in decimal, each on its own line tagged with the field name.
            iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[ullActivityId]",  "{0:d}", ullActivityId);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            // Prints the string buffer as text; these calls apply no length check like the one in
            // pack.
            iRet = TdrBufUtil.printString   (ref destBuf, indent, separator, "[szActivityName]", szActivityName);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printString   (ref destBuf, indent, separator, "[szActivityTitle]", szActivityTitle);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printString   (ref destBuf, indent, separator, "[szActivityContent]", szActivityContent);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printString   (ref destBuf, indent, separator, "[szActivityUrl]", szActivityUrl);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[ullStart]",  "{0:d}", ullStart);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[ullEnd]",  "{0:d}", ullEnd);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            // Prints a header for the nested struct; its own fields follow.
            iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[stActivityData]", true);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // A negative indent is passed through unchanged. Otherwise nested fields go one level
            // deeper: with indent 2, the header prints at 2 and the nested fields at 3.
            if (0 > indent)
            {
                iRet = stActivityData.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stActivityData.visualize(ref destBuf,indent+1, separator);
            }

            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iPriority]",  "{0:d}", iPriority);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iShowFlag]",  "{0:d}", iShowFlag);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
            iRet = TdrBufUtil.printString   (ref destBuf, indent, separator, "[szShowJump]", szShowJump);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        
        
            for (int i=0; i<5; i++)
            {
                // Null entries are skipped, so they leave no header or fields in the output.
                if (null == astReward[i]){continue;}
                // The header carries the entry index i, so each reward's block can be told apart.
                iRet = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[astReward]", i, true);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                if (0 > indent)
                {
                    iRet = astReward[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = astReward[i].visualize(ref destBuf,indent+1, separator);
                }

                if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
        
            return iRet;
        }
        /// <summary>
        /// Checks and wraps the array, but the result comes entirely from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            
            return  iRet;
        }

         /// <summary>
         /// Ignores srcBuf, leaves sizeInfo unchanged and always returns
         /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so no message length can be learned from a buffer prefix
         /// here.
         /// </summary>
         public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
        
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        /// <summary>
        /// Both are 1, so the clamp in pack, unpack and load turns every cutVer into 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
    }

}
