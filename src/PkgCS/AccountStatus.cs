/*
 * Converts a status integer and a text field of up to 128 bytes to and from byte buffers, and
 * supports older record versions that lack the text. pack and unpack put szExtra behind a 4-byte
 * length head followed by a terminating zero, but only when cutVer is at least VERSION_szExtra.
 * For lower versions the text is skipped on write and set to the default "NULL" on read. load
 * reads the text as a fixed 128-byte block with no length head, so its layout differs from what
 * pack writes. The byte-array overloads check and wrap the array, then pass it to the buffer
 * overloads.
 */
namespace PkgCS
{
	public class AccountStatus : tsf4g_csharp_interface 
	{
		public AccountStatus()
		{
			// szExtra is a fixed 128-byte array, and pack, unpack and load all assume this length.
			szExtra = new byte[128];
		}

		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Versions 1 to 9 carry only iStatus; from version 10 on, the record also carries szExtra.
		/// </summary>
		public static readonly uint CURRVERSION = 10;
		public static readonly uint VERSION_szExtra = 10;


		/// <summary>
		/// Written as the first 4 bytes of the record in every version, before any version check.
		/// </summary>
		public int	iStatus;

		/*cstring*/
		public byte[]	szExtra;

		#region Construction
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			iStatus = 0;
			string szExtra_szDefaultVal = "NULL";
			byte[] byte_array_szExtra_szDefaultVal = System.Text.Encoding.ASCII.GetBytes(szExtra_szDefaultVal);
			// The length is compared with the array size minus one to keep a byte for the
			// terminating zero; "NULL" is 4 bytes against 127, so this passes with the 128-byte
			// array.
			if (byte_array_szExtra_szDefaultVal.GetLength(0) > (szExtra.GetLength(0) - 1))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			else
			{
				// Only the four text bytes are copied, and bytes from index 4 on keep their
				// existing values; on a new object those are zero, which ends the string there.
				for (int i = 0; i < byte_array_szExtra_szDefaultVal.GetLength(0); i++)
				{
					szExtra[i] = byte_array_szExtra_szDefaultVal[i];
				}
			}

			return iRet;
		}
		#endregion


		#region pack/unpack functions
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{

			if ((null == buffer) ||
				(0 == buffer.GetLength(0)) ||
				(size > buffer.GetLength(0)))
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


		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeInt32(iStatus);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Example: with cutVer 10 and szExtra holding "NULL", the output is 4 bytes of
			// iStatus, a 4-byte length head, 4 text bytes and a zero, 13 bytes in total; with
			// cutVer 5 only the 4 bytes of iStatus are written.
			if (VERSION_szExtra <= cutVer)
			{
				/*save tlv head current buffer position*/
				int save_head_pos = destBuf.getUsedSize();

				// The 4-byte length head is reserved now and filled in after the string is
				// written, because only then is the length known; save_head_pos records where the
				// head sits.
				iRet = destBuf.reserve(4);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				int iSizeInfoOrigin = destBuf.getUsedSize();


				// The length is counted up to the first zero byte, and 127 is the longest allowed
				// because the terminator must still fit in the 128 bytes.
				int strlen_info_szExtra = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szExtra);
				if (strlen_info_szExtra >= 128)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}

				iRet = destBuf.writeCString(szExtra, strlen_info_szExtra);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// The terminator is written explicitly and counted in the length head, and unpack
				// relies on this when it checks the last byte.
				iRet = destBuf.writeUInt8(0);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

				// The head counts the string and its terminator but not the head itself; for
				// "NULL" it is 5.
				int iSizeInfo = destBuf.getUsedSize() - iSizeInfoOrigin;
				iRet = destBuf.writeUInt32((uint)iSizeInfo, save_head_pos);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}

			}

			return iRet;
		}

		/*
		unpack buffer to network byte sequence.
		mormally the sequence is network byte/big endian(defined by tdr lib).
		but it depends the tdr lib attribute in xml code gernerator: endian.
		*/
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) ||
				(0 == buffer.GetLength(0)) ||
				(size > buffer.GetLength(0)))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			// usedSize is set whether or not unpacking succeeded.
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iStatus);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Mirrors pack: the length head exists only when cutVer includes szExtra, so writer
			// and reader must both pass a cutVer at or above 10, or both below it.
			if (VERSION_szExtra <= cutVer)
			{
				uint sizeinfo_szExtra = 0;
				iRet = srcBuf.readUInt32(ref sizeinfo_szExtra);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// Checks run in this order: the length must fit in the bytes still unread, must
				// not exceed the 128-byte array, and must be at least 1 so that a terminator
				// exists.
				if (sizeinfo_szExtra > srcBuf.getLeftSize())
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (sizeinfo_szExtra > szExtra.GetLength(0))
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeinfo_szExtra)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				iRet = srcBuf.readCString(ref szExtra, (int)sizeinfo_szExtra);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
				// The last byte read must be zero and the text may have no earlier zero; for a
				// length of 5, "NULL" plus a zero gives cstrlen 4 plus 1, which equals 5 and
				// passes, while "NU", zero, "L", zero gives 3 and fails.
				if (szExtra[(sizeinfo_szExtra - 1)] != 0)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int strlen_szExtra = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szExtra)+1;
				if (sizeinfo_szExtra != strlen_szExtra)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
				// Older records carry no szExtra, so its first four bytes are set to the "NULL"
				// default, as in construct.
				string szExtra_szDefaultVal = "NULL";
				byte[] byte_array_szExtra_szDefaultVal = System.Text.Encoding.ASCII.GetBytes(szExtra_szDefaultVal);
				if (byte_array_szExtra_szDefaultVal.GetLength(0) > (szExtra.GetLength(0) - 1))
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				else
				{
					for (int i = 0; i < byte_array_szExtra_szDefaultVal.GetLength(0); i++)
					{
						szExtra[i] = byte_array_szExtra_szDefaultVal[i];
					}
				}
			}

			return iRet;
		}

		/*
		load buffer to host byte sequence.
		*/
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) ||
				(0 == buffer.GetLength(0)) ||
				(size > buffer.GetLength(0)))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref  tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Endian handling is turned off before any read, so values are taken as stored rather
			// than converted as in unpack.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iStatus);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			if (VERSION_szExtra <= cutVer)
			{
				// load takes a fixed 128-byte block for szExtra with no length head and no
				// terminator checks, so a version-10 record in this layout is 4 + 128 = 132 bytes.
				int szExtra_byte_count = 128;
				iRet = srcBuf.readCString(ref szExtra, szExtra_byte_count);
				if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				/*cstring*/
				string szExtra_szDefaultVal = "NULL";
				byte[] byte_array_szExtra_szDefaultVal = System.Text.Encoding.ASCII.GetBytes(szExtra_szDefaultVal);
				if (byte_array_szExtra_szDefaultVal.GetLength(0) > (szExtra.GetLength(0) - 1))
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				else
				{
					for (int i = 0; i < byte_array_szExtra_szDefaultVal.GetLength(0); i++)
					{
						szExtra[i] = byte_array_szExtra_szDefaultVal[i];
					}
				}
			}

			return iRet;
		}


		#endregion

		/*
		visualize to string.
		indent: every line prefix spaces number.
		separator:seperate element item.
		*/
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			// The text is copied out even when visualizing failed.
			buffer = destBuf.getVisualBuf();

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStatus]", "{0:d}", iStatus);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// szExtra goes through printString as text, while iStatus uses the decimal format.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szExtra]", szExtra);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			return iRet;
		}

		/*
		get buffer info
		*/
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)) ||
				(size > buffer.GetLength(0)))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, so sizeInfo keeps the
			// value the caller passed in.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}

}
