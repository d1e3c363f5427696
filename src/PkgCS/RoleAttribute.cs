using System;
using tsf4g_tdr_csharp;
// **brief structure PkgCS.RoleAttribute
// **file RoleAttribute.cs
namespace PkgCS
{
	/// <summary>
	/// Attribute record of fixed size. It holds three UInt32 values and two floats, packed with no
	/// prefixes into 4 * 5 = 20 bytes.
	/// </summary>
	public class RoleAttribute : tsf4g_csharp_interface
	{
		// base version of class in Tdr.
		public static readonly System.UInt32 BASEVERSION = (System.UInt32)1 ;
		// current version of class in Tdr.
		public static readonly System.UInt32 CURRVERSION = (System.UInt32)1 ;


		// **brief 属性配置
		public System.UInt32 dwID;
		// **brief 属性类型 0加血 1改变移动速度
		public System.UInt32 dwType;
		// **brief 等级
		public System.UInt32 dwLevel;
		// **brief 参数1
		public System.Single fPara1;
		// **brief 参数2
		public System.Single fPara2;
		public RoleAttribute()
		{
		}
		/**
		 * class internal method
		 */
		public TdrError.ErrorType construct( ) 
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			return nRet;
		}

		// **brief 将结构体打包成tdr二进制字节流.
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.         
		// **return other error code when failed
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// The size must fit inside buffer, or the write buffer would run past the array end.
			if( (null == buffer) || (buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size );
	
			TdrError.ErrorType nRet = pack(ref destBuf, cutVer);
	
			if( TdrError.ErrorType.TDR_NO_ERROR == nRet )
			{
				// Outputs are updated only when every field was written.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
	
			return nRet;
		}
	
		// **brief 将结构体打包成tdr二进制字节流.
		// **param[in]  destBuf               写缓冲区
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.
		// **return other error code when failed
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			// A cutVer of 0, or one newer than CURRVERSION, is treated as the current version.
			if( (System.UInt32)0 == cutVer ||CURRVERSION < cutVer)
				cutVer = CURRVERSION;
	
			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	
	
			// The write order dwID, dwType, dwLevel, fPara1, fPara2 is the wire layout. unpack and
			// load depend on it, so reordering breaks existing data.
			nRet = destBuf.writeUInt32(dwID);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = destBuf.writeUInt32(dwType);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = destBuf.writeUInt32(dwLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			// Floats take 4 bytes each, so the two parameters end at byte offset 20.
			nRet = destBuf.writeFloat(fPara1);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
	
			nRet = destBuf.writeFloat(fPara2);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
	
			return nRet;
		}

		// **brief 将byte数组解释成结构体.
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{

			if( (null == buffer) || (buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size );

			TdrError.ErrorType nRet = unpack(ref srcBuf, cutVer);
	
			// usedSize is assigned whether or not unpack succeeded.
			usedSize = srcBuf.getUsedSize();
	
			return nRet;
		}

		// **brief 将byte数组解释成结构体.
		// **param[in]  srcBuf                读缓冲区
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.         
		// **return other error code when failed
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
	
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			if( (System.UInt32)0 == cutVer ||CURRVERSION < cutVer)
				cutVer = CURRVERSION;
	
			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	
	
			// Fields are read in exactly the order pack wrote them. A short buffer stops at the
			// first field that does not fit.
			nRet = srcBuf.readUInt32(ref dwID );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = srcBuf.readUInt32(ref dwType );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = srcBuf.readUInt32(ref dwLevel );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = srcBuf.readFloat(ref fPara1 );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = srcBuf.readFloat(ref fPara2 );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			return nRet;
		}


		// **brief 从内存buf zero copy出结构体.
		// **param[in]     buffer             内存buffer的首地址
		// **param[in]     size               可读取的数据长度
		// **param[out]    usedSize           本次zero copy消耗的大小
		// **param[in]     cutVer             TDR层动态二进制版本号
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.
		// **return other error code when failed
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if( (null == buffer) || (buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size );
			TdrError.ErrorType nRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return nRet;
		}

		// **brief 从内存buf zero copy出结构体.
		// **param[in]     srcBuf             内存buffer
		// **param[in]     cutVer             TDR层动态二进制版本号
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.
		// **return other error code when failed
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Byte-order conversion is disabled, so fields are taken in the buffer's raw layout
			// rather than the packed stream form.
			srcBuf.disableEndian();
	
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			if( (System.UInt32)0 == cutVer ||CURRVERSION < cutVer)
				cutVer = CURRVERSION;
	
			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	
	
			// The field sequence matches unpack. Only the byte-order handling differs.
			nRet = srcBuf.readUInt32(ref dwID );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
	
			nRet = srcBuf.readUInt32(ref dwType );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
	
			nRet = srcBuf.readUInt32(ref dwLevel );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
	
			nRet = srcBuf.readFloat(ref fPara1 );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			
	
			nRet = srcBuf.readFloat(ref fPara2 );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
	
			return nRet;
		}

	
		// **brief 将结构体转换成视图字符串并输出.
		// **param[out]    buffer             保存输出字符串的缓冲区
		// **param[in]     indent             输出字符串中每一行前面的空格数
		// **param[in]     separator          输出字符串中分隔符
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.
		// **return other error code when failed
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
	
			TdrError.ErrorType nRet = visualize(ref destBuf, indent, separator);
	
			buffer = destBuf.getVisualBuf();
	
			return nRet;
		}

		// **brief 将结构体转换成视图字符串并输出.
		// **param[out]    destBuf            保存输出字符串的缓冲区
		// **param[in]     indent             输出字符串中每一行前面的空格数
		// **param[in]     separator          输出字符串中分隔符
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.
		// **return other error code when failed
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

			// The integers are printed with "{0:d}" and the floats with "{0:g}".
			nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwID]", "{0:d}", dwID);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwType]", "{0:d}", dwType);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwLevel]", "{0:d}", dwLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fPara1]", "{0:g}", fPara1);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fPara2]", "{0:g}", fPara2);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			return nRet;
		}
		// **brief 获取结构体大小信息.
		// **param[out] sizeInfo              结构体大小信息
		public TdrError.ErrorType getSizeInfo(System.Byte[] buffer, int size, ref System.UInt32 sizeInfo)
		{
			// There is no null check on buffer in this overload.
			if( (buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size );
			TdrError.ErrorType nRet = getSizeInfo(srcBuf,ref sizeInfo);
			return nRet;
		}

		// **brief 获取结构体大小信息.
		// **param[in]  srcBuf             读结构体二进制的缓冲区
		// **param[out] sizeInfo              结构体大小信息
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref System.UInt32 sizeInfo)
		{
			// No size info exists for this record, so this always returns the error without
			// setting sizeInfo.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
