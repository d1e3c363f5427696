/*
 * Serializes a record of four 32-bit integers and two zero-terminated byte strings through the TDR
 * buffer classes. pack writes the integers in declaration order, then writes each string as a
 * four-byte length followed by its bytes and a zero terminator. unpack reads that same layout back
 * and checks every length against the data. load reads the integers and then fixed-width string
 * fields of 64 and 1600 bytes with no length prefixes, so it expects a different layout from
 * unpack. Each byte-array overload wraps the caller's array in a buffer object and delegates to
 * the matching buffer overload, and visualize renders the fields as text.
 */
using System;
using tsf4g_tdr_csharp;

namespace RESINFO
{
	public class ActivityWorldTip : tsf4g_csharp_interface
	{
		/// <summary>
		/// Both version bounds are 1, and every serialize method clamps its cutVer into this range
		/// before touching data.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public Int32 iId;
		public Int32 iWorldID;
		public Int32 iDifficulty;
		public Int32 iToLeft;
		/// <summary>
		/// Holds a zero-terminated string in a 64-byte array; pack accepts at most 63 bytes before
		/// the first zero so the terminator still fits, and unpack rejects a length prefix above
		/// the array length.
		/// </summary>
		public byte[] szPicName;
		public byte[] szDesc;

		public ActivityWorldTip()
		{
			// The array sizes set here are the limits unpack checks against, so shorter arrays
			// would lower the accepted string lengths.
			szPicName = new byte[64];
			szDesc = new byte[1600];
		}

		/// <summary>
		/// No field needs setup beyond the constructor, so this only reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;



			return terr;

		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array, before packing; buffer
		/// and usedSize change only on success, so after an error the caller sees them untouched.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf refBuf = new TdrWriteBuf(ref buffer, size);

			TdrError.ErrorType terr = pack(ref refBuf, cutVer);

			if (TdrError.ErrorType.TDR_NO_ERROR == terr)
			{
				buffer = (byte[])refBuf.getBeginPtr();
				usedSize = refBuf.getUsedSize();
			}

			return terr;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			int iTmpPackedLen;

			// A cutVer of 0 or one above CURRVERSION means the current version, so 0 and 5 both
			// become 1.
			if (cutVer == 0 || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
	 			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			terr = destBuf.writeInt32((Int32)iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iWorldID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iDifficulty);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = destBuf.writeInt32((Int32)iToLeft);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			// Records where the length prefix goes, reserves its four bytes and fills them in
			// after the string is written, because the length includes the terminator and is known
			// only afterwards.
			int iTmpPackedSize_szPicName = destBuf.getUsedSize();

			terr = destBuf.reserve(4);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			int iTmpStrBegin_szPicName = destBuf.getUsedSize();

			iTmpPackedLen = TdrTypeUtil.cstrlen(szPicName);

			// A length of 64 or more leaves no room for the terminator in the 64-byte field, so
			// the record is rejected rather than truncated.
			if (iTmpPackedLen >= 64)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			terr = destBuf.writeCString(szPicName, iTmpPackedLen);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			// Appends the zero terminator that unpack requires as the last byte counted by the
			// prefix.
			terr = destBuf.writeUInt8((byte)0);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}




			// The stored length is every byte written since the reserved slot, terminator
			// included; unpack later requires it to equal cstrlen plus one, so for "ab" it accepts
			// only a length of 3.
			iTmpPackedLen = destBuf.getUsedSize() - iTmpStrBegin_szPicName;
			terr = destBuf.writeUInt32((uint)iTmpPackedLen, iTmpPackedSize_szPicName);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			// szDesc goes through the same reserve, write and fill-in sequence with a 1600-byte
			// limit, allowing at most 1599 bytes of text.
			int iTmpPackedSize_szDesc = destBuf.getUsedSize();

			terr = destBuf.reserve(4);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}

			int iTmpStrBegin_szDesc = destBuf.getUsedSize();

			iTmpPackedLen = TdrTypeUtil.cstrlen(szDesc);

			if (iTmpPackedLen >= 1600)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			terr = destBuf.writeCString(szDesc, iTmpPackedLen);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = destBuf.writeUInt8((byte)0);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}




			iTmpPackedLen = destBuf.getUsedSize() - iTmpStrBegin_szDesc;
			terr = destBuf.writeUInt32((uint)iTmpPackedLen, iTmpPackedSize_szDesc);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			return terr;
		}

		/// <summary>
		/// usedSize is assigned from the read buffer even when unpacking fails.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf refBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType terr = unpack(ref refBuf, cutVer);

			usedSize = refBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			int iTmpPackedLen;

			if (cutVer == 0 || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
	 			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iWorldID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iDifficulty);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iToLeft);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			// Reads the length prefix written by pack, then bounds it: no more than the unread
			// data, no more than the 64-byte array, and at least 1 so the index of the last byte
			// below is valid.
			uint iTmpPkgLen_szPicName = 0;
			terr = srcBuf.readUInt32(ref iTmpPkgLen_szPicName);
			if(TdrError.ErrorType.TDR_NO_ERROR != terr)	{
				return terr;
			}

			if ((long)iTmpPkgLen_szPicName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)iTmpPkgLen_szPicName > szPicName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > iTmpPkgLen_szPicName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			terr = srcBuf.readCString(ref szPicName, (int)iTmpPkgLen_szPicName);

			if(TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}




			// The last byte counted by the prefix must be zero, and the first zero must be that
			// same byte: with a prefix of 3, "ab\0" passes, while "a\0\0" gives cstrlen 1 plus 1,
			// which is 2, and fails.
			iTmpPackedLen = szPicName[iTmpPkgLen_szPicName - 1];

			if (iTmpPackedLen != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			iTmpPackedLen = TdrTypeUtil.cstrlen(szPicName) + 1;

			if (iTmpPkgLen_szPicName != iTmpPackedLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}



			// szDesc is checked the same way against its 1600-byte array.
			uint iTmpPkgLen_szDesc = 0;
			terr = srcBuf.readUInt32(ref iTmpPkgLen_szDesc);
			if(TdrError.ErrorType.TDR_NO_ERROR != terr)	{
				return terr;
			}

			if ((long)iTmpPkgLen_szDesc > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)iTmpPkgLen_szDesc > szDesc.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if (1 > iTmpPkgLen_szDesc)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			terr = srcBuf.readCString(ref szDesc, (int)iTmpPkgLen_szDesc);

			if(TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}




			iTmpPackedLen = szDesc[iTmpPkgLen_szDesc - 1];

			if (iTmpPackedLen != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			iTmpPackedLen = TdrTypeUtil.cstrlen(szDesc) + 1;

			if (iTmpPkgLen_szDesc != iTmpPackedLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}



			return terr;
		}

		/// <summary>
		/// Same wrapper shape as unpack, but it delegates to the fixed-layout load.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || (buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf refBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType terr = load(ref refBuf, cutVer);

			usedSize = refBuf.getUsedSize();

			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// load switches off the buffer's endian handling before any read, while unpack leaves
			// it as the buffer was created.
			srcBuf.disableEndian();
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
	 			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}



			terr = srcBuf.readInt32(ref iId);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iWorldID);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iDifficulty);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			terr = srcBuf.readInt32(ref iToLeft);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}


			// Reads a fixed 64-byte field into szPicName with no length prefix and no terminator
			// check, so the input must use these fixed widths.
			int iTmpReadLen_szPicName = 64;
			terr = srcBuf.readCString(ref szPicName, (int)iTmpReadLen_szPicName);

			if(TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}



			// The description likewise takes exactly 1600 bytes.
			int iTmpReadLen_szDesc = 1600;
			terr = srcBuf.readCString(ref szDesc, (int)iTmpReadLen_szDesc);

			if(TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}



			return terr;
		}

		/// <summary>
		/// The text collected so far is returned in buffer even when a field fails to print.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf refBuf = new TdrVisualBuf();

			TdrError.ErrorType terr = visualize(ref refBuf, indent, separator);

			buffer = refBuf.getVisualBuf();

			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;



			// Integers print in decimal through the "{0:d}" format, in the same order pack writes
			// them.
			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWorldID]", "{0:d}", iWorldID);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDifficulty]", "{0:d}", iDifficulty);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iToLeft]", "{0:d}", iToLeft);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			// Byte arrays go through printString rather than printVariable.
			terr = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicName]", szPicName);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			terr = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", szDesc);

			if (TdrError.ErrorType.TDR_NO_ERROR != terr)
			{
				return terr;
			}



			return terr;
		}

		/// <summary>
		/// Checks and wraps the array, but the buffer overload below reports that this record has
		/// no size information.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if ((buffer.GetLength(0) == 0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf refBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType terr = getSizeInfo(refBuf, ref sizeInfo);

			return terr;
		}

		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO whatever the input and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	};
};
