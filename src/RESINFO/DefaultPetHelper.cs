/*
 * Serializes one pet ID, iPetID, as 4 bytes. Byte-array wrappers validate the buffer and delegate
 * to buffer-object overloads, which clamp cutVer to the version range before touching data. pack
 * and unpack use network byte order; load switches its reader to little-endian for every later
 * read through that reader. visualize prints one line.
 */
using System;

using tsf4g_tdr_csharp;


namespace RESINFO
{
	/// <summary>
	/// One default helper pet of GameMiscData: its iPetID, 4 bytes.
	/// </summary>
	public class DefaultPetHelper : tsf4g_csharp_interface 
	{
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			return iRet;
		}
	
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A null or empty array, or a size past the array's end, is refused with
			// TDR_ERR_INVALID_BUFFER_PARAMETER before a writer is made.
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				// buffer and usedSize are replaced only on success; writing into a fresh writer
				// leaves usedSize at 4.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
	
			return iRet;
		}
	
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			// 0 asks for the current version, as does any larger value, so after this step cutVer
			// is at most CURRVERSION.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			// An iPetID of -1 goes out as FF FF FF FF, the low 4 bytes of its unsigned value, most
			// significant first.
			iRet = destBuf.writeInt32(iPetID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
			// This is set whether or not the read succeeded. The reader advances only after a full
			// read, so a short buffer leaves it at 0.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			iRet = srcBuf.readInt32(ref iPetID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
	
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// This is set before the version check, so the reader stays little-endian even when
			// this method returns an error.
			srcBuf.disableEndian();
	
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
	
			// Bytes 05 00 00 00 give an iPetID of 5 here, but 83886080 through unpack.
			iRet = srcBuf.readInt32(ref iPetID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
	
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
			// The line is indent spaces, "[iPetID]: ", the ID in decimal, then the separator.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPetID]", "{0:d}",iPetID);			
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
	
			return iRet;
		}
	
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
	
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
	
		/// <summary>
		/// No bytes are read: any srcBuf yields TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo keeps
		/// its value.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		// base version number
		public static readonly uint  BASEVERSION  = 1;
		// current version number
		public static readonly uint  CURRVERSION  = 1;

		public Int32 iPetID;
	}
}
