/*
 * Three message types copy their fields into and out of TDR byte buffers: a boss-stage status
 * record of nine 32-bit integers, a drop entry of two 32-bit integers, and a packet header whose
 * identifier string travels as a length-prefixed C string. Every type has the same set of methods.
 * construct sets defaults, pack writes the fields in declaration order through a TdrWriteBuf,
 * unpack reads them back in that same order, load reads after calling disableEndian, and visualize
 * prints one labelled line per field. Each byte-array overload checks the array, wraps it in a
 * buffer object and delegates to the buffer overload, which does the field work and returns at the
 * first code other than TDR_NO_ERROR. Nothing on the wire names a field, so the field order must
 * stay identical across pack, unpack, load and visualize.
 */
namespace PkgCS
{
    /// <summary>
    /// Status record of nine 32-bit fields, written back to back with no prefix or padding between
    /// them, so a packed record takes 9 × 4 = 36 bytes.
    /// </summary>
    public class CSNewBossStageInfoNtf : tsf4g_csharp_interface
    {
        public int iMaxPassStageID;
        public int iCurrStageID;
        /// <summary>
        /// The only unsigned field of the record. It is written with writeUInt32 and read with
        /// readUInt32, so changing its type means changing both calls and the load path too.
        /// </summary>
        public uint dwChooseStageTime;
        public int iCurrBossID;
        public int iCurrDropType;
        public int iCurrDropID;
        public int iEndFlag;
        public int iCurrChgBossCnt;
        public int iStarsPointReward;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer argument that pack, unpack and load take.
        /// Both are 1, so every incoming cutVer ends up as 1 after normalization.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        
         /// <summary>
         /// Assigns nothing, so all nine fields keep whatever values they already hold (zero on a
         /// new object). It always returns TDR_NO_ERROR.
         /// </summary>
         public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Rejects a null or empty array, and a size larger than the array, before any buffer
        /// object is made. The write buffer is then limited to the first size bytes of the array.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            // Only on success are buffer (taken back from getBeginPtr) and usedSize updated. After
            // a failure usedSize keeps the caller's value, although some bytes of the array may
            // already have been written.
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
                        
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Normalizes cutVer: 0 becomes 1, 7 becomes 1, and 1 stays 1. Because BASEVERSION is
            // also 1, the TDR_ERR_CUTVER_TOO_SMALL return cannot be reached with the current
            // constants.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

 

            // Fields are written in declaration order. Each result is checked, and the first
            // failure returns at once, leaving the fields before it in the buffer and none after
            // it.
            iRet = destBuf.writeInt32(this.iMaxPassStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iCurrStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeUInt32(this.dwChooseStageTime);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iCurrBossID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iCurrDropType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iCurrDropID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iEndFlag);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iCurrChgBossCnt);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iStarsPointReward);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }
        /// <summary>
        /// Applies the same array checks as pack. usedSize is set from the read buffer whether or
        /// not the inner unpack succeeded, so after a failure it reports how many bytes had been
        /// consumed.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return iRet;
        }

        /// <summary>
        /// Reads the nine fields in exactly the order pack writes them. A failed read returns
        /// immediately: fields read before it already hold new values and the rest keep their old
        /// ones, so the object may be half updated.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
    
            // The first 4 bytes of the record go to iMaxPassStageID. A mismatch in order with pack
            // would shift every later field by a slot rather than cause an error.
            iRet = srcBuf.readInt32(ref this.iMaxPassStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt32(ref this.dwChooseStageTime);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrBossID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrDropType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrDropID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iEndFlag);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrChgBossCnt);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iStarsPointReward);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }

        /// <summary>
        /// Same wrapper as unpack, delegating to the load overload. usedSize again reflects the
        /// bytes consumed even when the load fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return iRet;
        }

        /// <summary>
        /// Reads the same nine fields in the same order as unpack. The one difference is the
        /// disableEndian call made on the read buffer first.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {


            // disableEndian runs before the version check. Because srcBuf is passed by ref, the
            // change is seen by the caller's buffer, even when the method then returns early.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
    
            iRet = srcBuf.readInt32(ref this.iMaxPassStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt32(ref this.dwChooseStageTime);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrBossID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrDropType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrDropID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iEndFlag);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iCurrChgBossCnt);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iStarsPointReward);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }


        /// <summary>
        /// Builds a fresh TdrVisualBuf for each call and copies its text into buffer even when the
        /// inner call fails. A failed print therefore leaves the lines produced so far.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Appends one line per field with the name in brackets and the value formatted with
        /// "{0:d}", in the same order pack writes them. It stops at the first failed print.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxPassStageID]", "{0:d}", this.iMaxPassStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrStageID]", "{0:d}", this.iCurrStageID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            // dwChooseStageTime is a uint but uses the same "{0:d}" format as the signed fields.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwChooseStageTime]", "{0:d}", this.dwChooseStageTime);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrBossID]", "{0:d}", this.iCurrBossID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrDropType]", "{0:d}", this.iCurrDropType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrDropID]", "{0:d}", this.iCurrDropID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEndFlag]", "{0:d}", this.iEndFlag);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrChgBossCnt]", "{0:d}", this.iCurrChgBossCnt);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStarsPointReward]", "{0:d}", this.iStarsPointReward);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }


        /// <summary>
        /// Checks for an empty array and a size beyond its length, then wraps the array and defers
        /// to the buffer overload, whose result is returned unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0)
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO. It neither reads srcBuf nor assigns
        /// sizeInfo, so no caller can obtain a size from this type through it.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }

       
        
    }

    /// <summary>
    /// Drop entry of two 32-bit fields, iType then iID, packed into 8 bytes. It has the same method
    /// set and validation as the status record above.
    /// </summary>
    public class CSNewBossDropInfo : tsf4g_csharp_interface
    {
        public int iType;
        public int iID;
        /// <summary>
        /// Both version constants are 1, so cutVer normalizes to 1 here as well.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        
         /// <summary>
         /// Leaves iType and iID unchanged and always reports TDR_NO_ERROR.
         /// </summary>
         public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Validates the array and size, packs through a write buffer, and writes back buffer and
        /// usedSize only on success.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
                        
            return iRet;
        }

        /// <summary>
        /// Writes iType, then iID. This order is the wire layout that unpack and load must mirror.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

 

            iRet = destBuf.writeInt32(this.iType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeInt32(this.iID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }
        /// <summary>
        /// usedSize is assigned after the inner unpack regardless of its result.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return iRet;
        }

        /// <summary>
        /// Reads iType, then iID. If the second read fails, iType has already been replaced.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
    
            iRet = srcBuf.readInt32(ref this.iType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }

        /// <summary>
        /// Same checks as unpack, then delegates to the load overload.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return iRet;
        }

        /// <summary>
        /// Identical to unpack apart from the disableEndian call on the caller's buffer.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {


            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
    
            iRet = srcBuf.readInt32(ref this.iType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readInt32(ref this.iID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }


        /// <summary>
        /// Returns the text gathered so far, even when a print fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints iType and iID in decimal, in pack order.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", this.iID);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }


        /// <summary>
        /// Checks the array, then forwards to the buffer overload.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0)
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as passed in.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }

       
        
    }

    /// <summary>
    /// Packet header and the only variable-length type here. szOpenid is packed as a 4-byte length
    /// followed by the string bytes and a zero, so where dwSequenceId sits depends on the string's
    /// length.
    /// </summary>
    public class CSPKGHead : tsf4g_csharp_interface
    {
        /// <summary>
        /// Packed exactly as stored. pack does not compute dwLen from the packed size.
        /// </summary>
        public uint dwLen;
        public ushort wMagic;
        public ushort wVersion;
        public uint dwCmd;
        /// <summary>
        /// A 64-byte array holding a zero-terminated string. pack accepts at most 63 bytes before
        /// the terminator, and unpack accepts a count of 1 to 64 bytes including it.
        /// </summary>
        public byte[] szOpenid;
        public uint dwSequenceId;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        

        /// <summary>
        /// Allocates the 64-byte szOpenid array that every other method indexes and measures. A
        /// header made some other way could leave szOpenid null.
        /// </summary>
        public CSPKGHead()
        {
            szOpenid = new byte[64];
        }
        
         /// <summary>
         /// Sets dwLen 0, wMagic 999, wVersion 44, dwCmd 0 and dwSequenceId 0. szOpenid is neither
         /// reallocated nor cleared, so an old string survives a second construct.
         /// </summary>
         public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
 

            this.dwLen=(uint)(0);

            this.wMagic=(ushort)(999);

            this.wVersion=(ushort)(44);

            this.dwCmd=(uint)(0);

            this.dwSequenceId=(uint)(0);

            return iRet;
        }

        /// <summary>
        /// Same array checks and success-only write-back as the other pack wrappers.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
                        
            return iRet;
        }

        /// <summary>
        /// Writes a fixed 12-byte lead (dwLen 4, wMagic 2, wVersion 2, dwCmd 4), then the
        /// length-prefixed string, then dwSequenceId.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

 

            iRet = destBuf.writeUInt32(this.dwLen);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeUInt16(this.wMagic);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeUInt16(this.wVersion);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

 

            iRet = destBuf.writeUInt32(this.dwCmd);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // sizeBegin records where the 4-byte length slot starts, so it can be filled in once
            // the string's size is known.
            int sizeBegin = destBuf.getUsedSize();

            // reserve(4) moves past the length slot without writing a final value. This must
            // happen before dataBegin is taken, so that the measured data excludes the slot
            // itself.
            iRet = destBuf.reserve(4);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int dataBegin = destBuf.getUsedSize();
            
            // _size is the C-string length that cstrlen reports for szOpenid. A value of 64 or
            // more is rejected because the string plus its terminator must fit the 64-byte field
            // that unpack reads into.
            int _size = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szOpenid);

            if (_size >= 64)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // Writes only the _size string bytes, whatever lies after them in the array.
            iRet = destBuf.writeCString(this.szOpenid, _size);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The terminating zero is written explicitly as one more byte. unpack requires it as
            // the last counted byte.
            iRet = destBuf.writeUInt8(0);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // dataUsedSize is the string bytes plus the terminator. For "abc" it is 3 + 1 = 4.
            int dataUsedSize = destBuf.getUsedSize() - dataBegin;

            // Back-fills the reserved slot at sizeBegin with that count. For "abc" the whole
            // header is 12 + 4 + 4 + 4 = 24 bytes.
            iRet = destBuf.writeUInt32((uint)dataUsedSize, sizeBegin);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
 

            // Written after the string, so its offset is 20 + the string length plus one: 20 for
            // "abc".
            iRet = destBuf.writeUInt32(this.dwSequenceId);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }
        /// <summary>
        /// usedSize is assigned even when unpack fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return iRet;
        }

        /// <summary>
        /// Mirrors pack: the 12-byte lead, a 4-byte count, count bytes of string, then
        /// dwSequenceId. Each step returns at the first failure.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
    
            iRet = srcBuf.readUInt32(ref this.dwLen);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt16(ref this.wMagic);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt16(ref this.wVersion);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt32(ref this.dwCmd);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            
            // dwszOpenidCount holds the prefix pack wrote, which counts the terminator.
            uint dwszOpenidCount = 0;
            
            iRet = srcBuf.readUInt32(ref dwszOpenidCount);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count is checked against the bytes left before the array capacity is checked. An
            // overlong count in a short message therefore reports TDR_ERR_SHORT_BUF_FOR_READ.
            if (dwszOpenidCount > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // Rejects counts above 64, the size of szOpenid.
            if (dwszOpenidCount > this.szOpenid.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A count of 0 is rejected because even an empty string carries its terminator.
            if (1 > dwszOpenidCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Fills the first count bytes of szOpenid. Bytes beyond count keep whatever an earlier
            // call left there.
            iRet = srcBuf.readCString(ref this.szOpenid, (int)dwszOpenidCount);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            // The last counted byte must be the terminator written by pack.
            if (this.szOpenid[dwszOpenidCount - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iCheckValue;

            // cstrlen plus one must equal the count, so no zero may appear before the end.
            // 'a','b','c',0 with count 4 gives 3 + 1 = 4 and passes. 'a',0,'c',0 gives 1 + 1 = 2
            // and is rejected.
            iCheckValue = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szOpenid) + 1;

            if (dwszOpenidCount != iCheckValue)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;                
            }

    
            // Read only after the string has been checked, so a bad string leaves dwSequenceId
            // unchanged.
            iRet = srcBuf.readUInt32(ref this.dwSequenceId);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }

        /// <summary>
        /// Same wrapper as unpack, delegating to load.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0))
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return iRet;
        }

        /// <summary>
        /// Uses a fixed layout instead of unpack's length prefix. It calls disableEndian on the
        /// caller's buffer before the version check.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {


            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
    
            iRet = srcBuf.readUInt32(ref this.dwLen);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt16(ref this.wMagic);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt16(ref this.wVersion);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

    
            iRet = srcBuf.readUInt32(ref this.dwCmd);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            // Always reads exactly 64 bytes into szOpenid, with no count prefix and no terminator
            // or length checks. A load therefore consumes 12 + 64 + 4 = 80 bytes, and bytes
            // produced by pack must be read with unpack instead.
            int dwszOpenidCount = 64;
            
            iRet = srcBuf.readCString(ref this.szOpenid, dwszOpenidCount);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

    
            iRet = srcBuf.readUInt32(ref this.dwSequenceId);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }


        /// <summary>
        /// The text built so far is returned even when a print fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints the header fields in pack order: numbers in decimal, szOpenid as a string.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwLen]", "{0:d}", this.dwLen);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wMagic]", "{0:d}", this.wMagic);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wVersion]", "{0:d}", this.wVersion);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCmd]", "{0:d}", this.dwCmd);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            // szOpenid goes through printString rather than printVariable, passing the whole
            // 64-byte array.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenid]", szOpenid);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSequenceId]", "{0:d}", this.dwSequenceId);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            



            return iRet;
        }


        /// <summary>
        /// Checks for an empty array and an oversized size, then defers to the buffer overload.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0)
            || ((size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or setting sizeInfo,
        /// so the header's size cannot be learned from this method.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

        }

       
        
    }



}
