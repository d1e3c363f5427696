/*
 * Serializes a record of one 32-bit ID and four NUL-terminated byte strings held in fixed-capacity
 * arrays, using the TDR read, write and visual buffers. pack writes the ID, then writes each
 * string behind a 4-byte length that is reserved first and filled in once the string and its
 * terminator are written. unpack reads that same layout back and checks every length against the
 * input left, the array capacity and the terminator. load reads a different layout, with fixed
 * per-field counts and no length prefixes, after calling disableEndian on the read buffer. The
 * byte-array overloads check the array, wrap it in a buffer and call the buffer overloads;
 * visualize prints each field as text.
 */
using System;
using tsf4g_tdr_csharp;
// **brief structure RESINFO::RoleLab
// **file RoleLab.cs
namespace RESINFO
{
	/// <summary>
	/// unpack and load return no new object; they overwrite the fields of this instance as they
	/// read.
	/// </summary>
	public class RoleLab : tsf4g_csharp_interface
	{
		// base version of class in Tdr.
		public static readonly System.UInt32 BASEVERSION = (System.UInt32)1 ;
		// current version of class in Tdr.
		public static readonly System.UInt32 CURRVERSION = (System.UInt32)1 ;


		// **brief resource conf.
		public System.UInt32 dwCharacterID;
		/// <summary>
		/// Holds a NUL-terminated string. pack accepts at most 63 content bytes, so content plus
		/// terminator fits the 64-byte array, and unpack refuses any length prefix above the
		/// array's current length.
		/// </summary>
		public System.Byte[] szPrecureName;	// **<  0<=uszPrecureName<=64 
		public System.Byte[] szCharacterName;	// **<  0<=uszCharacterName<=64 
		public System.Byte[] szSchoolName;	// **<  0<=uszSchoolName<=128 
		/// <summary>
		/// Capacity 800, so pack allows at most 799 content bytes here.
		/// </summary>
		public System.Byte[] szCharacterDESC;	// **<  0<=uszCharacterDESC<=800 
		public RoleLab()
		{
			// unpack reads these capacities through GetLength(0) when checking length prefixes, so
			// replacing an array with a shorter one lowers what unpack will accept.
			szPrecureName = new System.Byte[64];
			szCharacterName = new System.Byte[64];
			szSchoolName = new System.Byte[128];
			szCharacterDESC = new System.Byte[800];
		}
		/**
		 * class internal method
		 */
		public TdrError.ErrorType construct( ) 
		{
			// Leaves every field as it is and only reports success.
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			return nRet;
		}

		// **brief 将结构体打包成tdr二进制字节流.
		// **return tdr_error::TdrError::ErrorType::TDR_NO_ERROR when successfully.         
		// **return other error code when failed
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A size larger than the array is refused, so the write buffer is never told it may
			// use more bytes than the array has. A null or empty array is refused the same way.
			if( (null == buffer) || (buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size );
	
			TdrError.ErrorType nRet = pack(ref destBuf, cutVer);
	
			// buffer and usedSize are set only on success; after a failed pack the caller's
			// usedSize keeps its old value.
			if( TdrError.ErrorType.TDR_NO_ERROR == nRet )
			{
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
	
			// 0, or any value above CURRVERSION, becomes CURRVERSION. Both constants are 1, so
			// every cutVer ends as 1 and the BASEVERSION check below returns for no input. cutVer
			// is not used again after that check.
			if( (System.UInt32)0 == cutVer ||CURRVERSION < cutVer)
				cutVer = CURRVERSION;
	
			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	
	
			// The order of writes here is the byte order that unpack reads back: the ID, then the
			// four strings in the order they are declared.
			nRet = destBuf.writeUInt32(dwCharacterID);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			//预留szPrecureName的size指示器
			int iOffsetRef_szPrecureName = destBuf.getUsedSize();
			// Four bytes are reserved before the string is written, because its length is known
			// only afterwards. The offset is kept so the length can be written into this slot
			// later.
			nRet = destBuf.reserve( (int)4);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//写szPrecureName字符串本身内容, 串结束符为\0, 应该在串内容最大长度范围内
			int iCurOffset_szPrecureName = destBuf.getUsedSize();
			int strLen_szPrecureName= TdrTypeUtil.cstrlen(szPrecureName);
			// A length of 64 or more is refused, so content plus the terminator written below is
			// at most 64 bytes, the most unpack will take back into this 64-byte array.
			if(strLen_szPrecureName>=64)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			nRet = destBuf.writeCString(szPrecureName, strLen_szPrecureName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			// The terminator is written after the content and counted in the stored length; unpack
			// depends on this when it requires the last counted byte to be zero.
			nRet = destBuf.writeUInt8((System.Byte)0);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//回填szPrecureName的size指示器的值
			int	iSizeofszPrecureName = destBuf.getUsedSize() - iCurOffset_szPrecureName;
			// Fills the reserved slot with the number of bytes written since it. If cstrlen
			// reports 3 for "abc", writeCString adds 3 bytes and the terminator adds 1, so 4 is
			// stored at iOffsetRef_szPrecureName.
			nRet = destBuf.writeUInt32( (System.UInt32)  iSizeofszPrecureName, iOffsetRef_szPrecureName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			//预留szCharacterName的size指示器
			int iOffsetRef_szCharacterName = destBuf.getUsedSize();
			// Same reserve, write, terminate and fill-in steps as for szPrecureName, with a
			// 64-byte limit.
			nRet = destBuf.reserve( (int)4);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//写szCharacterName字符串本身内容, 串结束符为\0, 应该在串内容最大长度范围内
			int iCurOffset_szCharacterName = destBuf.getUsedSize();
			int strLen_szCharacterName= TdrTypeUtil.cstrlen(szCharacterName);
			if(strLen_szCharacterName>=64)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			nRet = destBuf.writeCString(szCharacterName, strLen_szCharacterName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			nRet = destBuf.writeUInt8((System.Byte)0);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//回填szCharacterName的size指示器的值
			int	iSizeofszCharacterName = destBuf.getUsedSize() - iCurOffset_szCharacterName;
			nRet = destBuf.writeUInt32( (System.UInt32)  iSizeofszCharacterName, iOffsetRef_szCharacterName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			//预留szSchoolName的size指示器
			int iOffsetRef_szSchoolName = destBuf.getUsedSize();
			// Same steps with a 128-byte limit, so at most 127 content bytes.
			nRet = destBuf.reserve( (int)4);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//写szSchoolName字符串本身内容, 串结束符为\0, 应该在串内容最大长度范围内
			int iCurOffset_szSchoolName = destBuf.getUsedSize();
			int strLen_szSchoolName= TdrTypeUtil.cstrlen(szSchoolName);
			if(strLen_szSchoolName>=128)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			nRet = destBuf.writeCString(szSchoolName, strLen_szSchoolName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			nRet = destBuf.writeUInt8((System.Byte)0);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//回填szSchoolName的size指示器的值
			int	iSizeofszSchoolName = destBuf.getUsedSize() - iCurOffset_szSchoolName;
			nRet = destBuf.writeUInt32( (System.UInt32)  iSizeofszSchoolName, iOffsetRef_szSchoolName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			//预留szCharacterDESC的size指示器
			int iOffsetRef_szCharacterDESC = destBuf.getUsedSize();
			// Same steps with an 800-byte limit.
			nRet = destBuf.reserve( (int)4);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//写szCharacterDESC字符串本身内容, 串结束符为\0, 应该在串内容最大长度范围内
			int iCurOffset_szCharacterDESC = destBuf.getUsedSize();
			int strLen_szCharacterDESC= TdrTypeUtil.cstrlen(szCharacterDESC);
			if(strLen_szCharacterDESC>=800)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			nRet = destBuf.writeCString(szCharacterDESC, strLen_szCharacterDESC);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			nRet = destBuf.writeUInt8((System.Byte)0);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
	
			//回填szCharacterDESC的size指示器的值
			int	iSizeofszCharacterDESC = destBuf.getUsedSize() - iCurOffset_szCharacterDESC;
			nRet = destBuf.writeUInt32( (System.UInt32)  iSizeofszCharacterDESC, iOffsetRef_szCharacterDESC);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			return nRet;
		}

		// **brief 将byte数组解释成结构体.
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{

			// Same argument checks as pack; no read buffer is built for a null or empty array.
			if( (null == buffer) || (buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size );

			TdrError.ErrorType nRet = unpack(ref srcBuf, cutVer);
	
			// usedSize is set even when unpack fails, so it shows how far reading got before the
			// error.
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
	
	
			// Reads in the order pack writes; each string's bytes follow a 4-byte length prefix.
			nRet = srcBuf.readUInt32(ref dwCharacterID );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			// get the size of the unsigned array.
			System.UInt32 maxSize_szPrecureName = (System.UInt32)0;
			// The prefix counts the content plus the terminator, as pack stores it.
			nRet = srcBuf.readUInt32(ref maxSize_szPrecureName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			// Compared as long before any int cast. A prefix larger than the bytes left, including
			// values near the top of the uint range, is refused here, before the (int) casts below
			// could turn it negative.
			if( (long)maxSize_szPrecureName>srcBuf.getLeftSize())
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	
			// A prefix longer than the target array is refused; a prefix of exactly 64 is allowed.
			if( (int)maxSize_szPrecureName> szPrecureName.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	
			// A prefix of 0 is refused, because the terminator alone takes one byte and the index
			// maxSize-1 below needs a prefix of at least 1.
			if( 1u > maxSize_szPrecureName)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	
			nRet = srcBuf.readCString(ref szPrecureName, (int)maxSize_szPrecureName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			// The last byte counted by the prefix must be the terminator.
			if( szPrecureName[ maxSize_szPrecureName-1] != 0 )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	
			// cstrlen plus 1 must equal the prefix. A prefix of 4 followed by 'a','b','c',0 passes
			// when cstrlen reports 3; any other count is refused as a conflict.
			int used_size_szPrecureName = TdrTypeUtil.cstrlen(szPrecureName) + 1;
			if( maxSize_szPrecureName != used_size_szPrecureName )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				
			// get the size of the unsigned array.
			System.UInt32 maxSize_szCharacterName = (System.UInt32)0;
			// Same checks for szCharacterName, against its 64-byte array.
			nRet = srcBuf.readUInt32(ref maxSize_szCharacterName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			if( (long)maxSize_szCharacterName>srcBuf.getLeftSize())
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	
			if( (int)maxSize_szCharacterName> szCharacterName.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	
			if( 1u > maxSize_szCharacterName)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	
			nRet = srcBuf.readCString(ref szCharacterName, (int)maxSize_szCharacterName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			if( szCharacterName[ maxSize_szCharacterName-1] != 0 )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	
			int used_size_szCharacterName = TdrTypeUtil.cstrlen(szCharacterName) + 1;
			if( maxSize_szCharacterName != used_size_szCharacterName )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				
			// get the size of the unsigned array.
			System.UInt32 maxSize_szSchoolName = (System.UInt32)0;
			// Same checks, against the 128-byte szSchoolName array.
			nRet = srcBuf.readUInt32(ref maxSize_szSchoolName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			if( (long)maxSize_szSchoolName>srcBuf.getLeftSize())
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	
			if( (int)maxSize_szSchoolName> szSchoolName.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	
			if( 1u > maxSize_szSchoolName)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	
			nRet = srcBuf.readCString(ref szSchoolName, (int)maxSize_szSchoolName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			if( szSchoolName[ maxSize_szSchoolName-1] != 0 )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	
			int used_size_szSchoolName = TdrTypeUtil.cstrlen(szSchoolName) + 1;
			if( maxSize_szSchoolName != used_size_szSchoolName )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				
			// get the size of the unsigned array.
			System.UInt32 maxSize_szCharacterDESC = (System.UInt32)0;
			// Same checks, against the 800-byte szCharacterDESC array. On any error, the fields
			// already read keep their new values.
			nRet = srcBuf.readUInt32(ref maxSize_szCharacterDESC);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			if( (long)maxSize_szCharacterDESC>srcBuf.getLeftSize())
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	
			if( (int)maxSize_szCharacterDESC> szCharacterDESC.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	
			if( 1u > maxSize_szCharacterDESC)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	
			nRet = srcBuf.readCString(ref szCharacterDESC, (int)maxSize_szCharacterDESC);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			if( szCharacterDESC[ maxSize_szCharacterDESC-1] != 0 )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	
			int used_size_szCharacterDESC = TdrTypeUtil.cstrlen(szCharacterDESC) + 1;
			if( maxSize_szCharacterDESC != used_size_szCharacterDESC )
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				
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
			// Same argument checks as the other byte-array overloads.
			if( (null == buffer) || (buffer.GetLength(0) == 0)||(size > buffer.GetLength(0)) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size );
			TdrError.ErrorType nRet = load(ref srcBuf, cutVer);
			// Set even on failure, as in unpack.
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
			// Called on srcBuf before any read, so it applies to every field below. srcBuf is
			// passed by ref, so the caller's buffer still carries the change after return.
			srcBuf.disableEndian();
	
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			if( (System.UInt32)0 == cutVer ||CURRVERSION < cutVer)
				cutVer = CURRVERSION;
	
			if ( BASEVERSION > cutVer )
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	
	
			// Unlike unpack, load reads no length prefixes. Each string is asked for with a fixed
			// count, and no terminator or length check is made here, so this reads a different
			// byte layout from the one pack writes.
			nRet = srcBuf.readUInt32(ref dwCharacterID );
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
	
			// 64 matches the capacity set in the constructor; changing one without the other
			// changes how much load asks readCString to fill.
			int max_num_szPrecureName = 64;
			nRet = srcBuf.readCString(ref szPrecureName, max_num_szPrecureName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			int max_num_szCharacterName = 64;
			nRet = srcBuf.readCString(ref szCharacterName, max_num_szCharacterName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			int max_num_szSchoolName = 128;
			nRet = srcBuf.readCString(ref szSchoolName, max_num_szSchoolName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
			
			int max_num_szCharacterDESC = 800;
			nRet = srcBuf.readCString(ref szCharacterDESC, max_num_szCharacterDESC);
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
			// A new visual buffer is made on each call, so the output never holds text from an
			// earlier call.
			TdrVisualBuf destBuf = new TdrVisualBuf();
	
			TdrError.ErrorType nRet = visualize(ref destBuf, indent, separator);
	
			// Assigned even when visualize fails, so the caller gets the text produced up to the
			// failing field.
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

			// Integers are printed with {0:d}; the byte strings go through printString below, in
			// declaration order.
			nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwCharacterID]", "{0:d}", dwCharacterID);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPrecureName]", szPrecureName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szCharacterName]", szCharacterName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSchoolName]", szSchoolName);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			nRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szCharacterDESC]", szCharacterDESC);
			if( TdrError.ErrorType.TDR_NO_ERROR != nRet)
				return nRet;
				
			return nRet;
		}
		// **brief 获取结构体大小信息.
		// **param[out] sizeInfo              结构体大小信息
		public TdrError.ErrorType getSizeInfo(System.Byte[] buffer, int size, ref System.UInt32 sizeInfo)
		{
			// buffer must not be null, because GetLength is called on it directly.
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
			// Returns this code for every input without reading srcBuf or setting sizeInfo, so the
			// byte-array overload ends with either this code or the invalid-buffer code.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
