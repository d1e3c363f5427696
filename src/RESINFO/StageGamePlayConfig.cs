/*
 * Holds one stage record as eight int fields and moves it between the object and byte buffers
 * through the tsf4g_tdr_csharp buffer types. Each byte-array or string entry point wraps its
 * argument in a TdrWriteBuf, TdrReadBuf or TdrVisualBuf and hands off to the overload that takes
 * that wrapper, which does the field-by-field work. pack, unpack and load walk the fields in the
 * same declared order, so that order is the byte layout and must change in all three together.
 * Every step returns a TdrError code, and each method stops at the first one that is not
 * TDR_NO_ERROR.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
 //TDR配置定义：
    public class StageGamePlayConfig  : tsf4g_csharp_interface
    {
        /// <summary>
        /// Both version constants are 1, so the version clamp in pack, unpack and load leaves
        /// cutVer at 1 for any input.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
 

        /// <summary>
        /// All eight fields are written and read as 32-bit ints in exactly this order, so adding or
        /// reordering a field means changing pack, unpack, load and visualize alike.
        /// </summary>
        public int iID;	//关卡效果ID
        public int iType;	//作用全局:1,作用cs:2,作用gcs:3
        public int iBuffID;	//BUFFID
        public int iBuffObject;	//目标 1自己 2敌方
        public int iUpdateTime;	//while表达式
        public int iUpdateStep;	//while表达式
        public int iValueType;	//驱动方式
        public int iValue;	//作用数值

        public StageGamePlayConfig ()
        {
        }
        
        /// <summary>
        /// Does no initialisation and always reports success; the fields keep whatever values they
        /// hold, which is zero on a new object.
        /// </summary>
        public  TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        
        // srcInfo -> dest buf
        public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            // A null or empty array, or a size larger than the array, is rejected before any
            // wrapper is built; a size smaller than the array is accepted and handed to the write
            // buffer as its limit.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                
            TdrWriteBuf hostWriteBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref hostWriteBuf, cutVer);
            // Only on success are buffer and usedSize written back, so after a failure the
            // caller's array reference and usedSize keep their earlier values.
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

            // A cutVer of 0 or above CURRVERSION is treated as CURRVERSION, so for example 0 or 5
            // becomes 1; cutVer is not read again after this check, so every field is written
            // whatever version was asked for.
            if (0== cutVer || CURRVERSION < cutVer)
            {
                cutVer =  CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

			// Fields are written in declaration order and the first failing write ends the method
			// with its error code, with the fields before it already in destBuf.
			iRet = destBuf.writeInt32( iID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iType );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iBuffID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iBuffObject );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iUpdateTime );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iUpdateStep );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iValueType );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			    return iRet;

			iRet = destBuf.writeInt32( iValue );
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
            // usedSize is set whether or not unpacking succeeded, so after an error it reports how
            // far the read buffer got before stopping.
            usedSize = hostReadBuf.getUsedSize();

            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Same clamp as in pack: 0 or any value above 1 is read as version 1.
            if (0== cutVer || CURRVERSION < cutVer)
            {
                cutVer =  CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

			// Each read stores straight into its field, so a failure part-way leaves the earlier
			// fields updated and the later ones holding their old values.
			iRet = srcBuf.readInt32( ref iID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iType );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iBuffID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iBuffObject );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iUpdateTime );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iUpdateStep );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iValueType );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iValue );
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
            // Apart from this disableEndian call on the caller's buffer, load reads exactly like
            // unpack; the call is not undone before returning, so the TdrReadBuf passed by ref
            // keeps that setting afterwards.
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

			iRet = srcBuf.readInt32( ref iID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iType );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iBuffID );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iBuffObject );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iUpdateTime );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iUpdateStep );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iValueType );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32( ref iValue );
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer,int indent,char separator)
        {
            TdrVisualBuf hostVisualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref hostVisualBuf, indent, separator);
            // The text is copied out even when visualize returned an error, so the caller gets
            // whatever lines were printed before it stopped.
            buffer = hostVisualBuf.getVisualBuf();
            return iRet;
        }
        public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Each field is printed under its bracketed name with the {0:d} decimal format, using
			// the given indent and separator, and printing stops at the first error.
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iID]","{0:d}",iID );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iType]","{0:d}",iType );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iBuffID]","{0:d}",iBuffID );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iBuffObject]","{0:d}",iBuffObject );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iUpdateTime]","{0:d}",iUpdateTime );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iUpdateStep]","{0:d}",iUpdateStep );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iValueType]","{0:d}",iValueType );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iValue]","{0:d}",iValue );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				return iRet;

            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Unlike the other byte-array entry points this one takes the array by value; once the
            // length checks pass it returns whatever the TdrReadBuf overload returns.
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf hostReadBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);
            
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO on every call without reading srcBuf or
            // setting sizeInfo, so the byte-array overload ends with the same code whenever its
            // checks pass.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    
    }
}
