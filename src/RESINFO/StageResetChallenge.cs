/*
 * Holds a stage-reset record of six int fields and converts it to and from byte buffers, or to
 * text, through the tsf4g_tdr_csharp buffer wrappers. The byte-array and string overloads validate
 * their input, build a TdrWriteBuf, TdrReadBuf or TdrVisualBuf and delegate to the overload that
 * takes the wrapper. pack, unpack and load all visit the fields in declaration order, which fixes
 * the byte layout shared by writer and reader. Each method returns the first TdrError code other
 * than TDR_NO_ERROR that it meets, or TDR_NO_ERROR once all fields are done.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
 //TDR配置定义：
    public class StageResetChallenge  : tsf4g_csharp_interface
    {
        /// <summary>
        /// With both constants at 1, any cutVer passed to pack, unpack or load ends up as 1 after
        /// the clamp.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
 

        /// <summary>
        /// The six fields travel as 32-bit ints in this exact order in every method below, so any
        /// change to them must be mirrored in pack, unpack, load and visualize.
        /// </summary>
        public int iWorldID;	//世界ID
        public int iStageID;	//关卡ID
        public int iCoin;	//降低金币
        public int iDiamond;	//降低钻石
        public int iCoinResetLimit;	//金币重置上限
        public int iDiamondResetLimit;	//钻石重置上限

        public StageResetChallenge ()
        {
        }
        
        /// <summary>
        /// Leaves every field untouched and always returns TDR_NO_ERROR.
        /// </summary>
        public  TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        // srcInfo -> dest buf
        public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            // Rejects a null or zero-length array and any size beyond the array's length; a
            // shorter size is accepted and becomes the write buffer's limit.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                
            TdrWriteBuf hostWriteBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref hostWriteBuf, cutVer);
            // buffer and usedSize change only when packing succeeded; on any error the caller
            // keeps its previous values for both.
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = hostWriteBuf.getBeginPtr();
                usedSize = hostWriteBuf.getUsedSize();
            }
            return iRet;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // cutVer 0 or greater than CURRVERSION is replaced by CURRVERSION, for example 0 or 7
            // becomes 1, and it is not used again, so all six fields are always written.
            if (0== cutVer || CURRVERSION < cutVer)
            {
                cutVer =  CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

			// A failed write returns at once with its error, and the fields already written stay
			// in destBuf.
			iRet = destBuf.writeInt32( iWorldID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iStageID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iCoin );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iDiamond );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iCoinResetLimit );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iDiamondResetLimit );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

            return iRet;
        }

        // src buf -> dest_info buf
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf hostReadBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref hostReadBuf, cutVer);
            // usedSize is assigned even when unpack failed, showing how many bytes the read buffer
            // consumed before the error.
            usedSize = hostReadBuf.getUsedSize();

            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0== cutVer || CURRVERSION < cutVer)
            {
                cutVer =  CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

			// Fields are filled in place one at a time, so an error part-way leaves this object
			// with a mix of newly read and old values.
			iRet = srcBuf.readInt32( ref iWorldID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iStageID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iCoin );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iDiamond );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iCoinResetLimit );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iDiamondResetLimit );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                
            TdrReadBuf hostReadBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = load(ref hostReadBuf, cutVer);
            usedSize = hostReadBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This disableEndian call on the caller's TdrReadBuf is the only difference from
            // unpack, and it is left in effect after load returns.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0== cutVer || CURRVERSION < cutVer)
            {
                cutVer =  CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

			iRet = srcBuf.readInt32( ref iWorldID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iStageID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iCoin );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iDiamond );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iCoinResetLimit );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iDiamondResetLimit );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer,int indent,char separator)
        {
            TdrVisualBuf hostVisualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref hostVisualBuf, indent, separator);
            // The visual text is handed back even after an error, so the caller receives the
            // partial output.
            buffer = hostVisualBuf.getVisualBuf();
            return iRet;
        }
        public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Prints each field as its bracketed name with a decimal value via {0:d}, using the
			// given indent and separator, and stops at the first print error.
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iWorldID]","{0:d}",iWorldID );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iStageID]","{0:d}",iStageID );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iCoin]","{0:d}",iCoin );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iDiamond]","{0:d}",iDiamond );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iCoinResetLimit]","{0:d}",iCoinResetLimit );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iDiamondResetLimit]","{0:d}",iDiamondResetLimit );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Takes the array by value rather than by ref; after the length checks it returns the
            // result of the TdrReadBuf overload unchanged.
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf hostReadBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);
            
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
            // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo and srcBuf untouched.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    
    }
}
