/*
 * Reads and writes an activity record whose second part depends on the first: pack, unpack and
 * load each handle iType as a 32-bit int, then pass the same value to UnionActivity so it picks
 * the matching member. The byte[] overloads check the array, wrap it in a TdrWriteBuf or
 * TdrReadBuf and call the buffer overloads, which do the work. load reads the same layout as
 * unpack but switches off endian handling on the read buffer first. visualize prints iType, a
 * header line for stActivity, then the union one indent level deeper.
 */
namespace PkgCS {
/// <summary>
/// An activity's details: iType (an ACTIVITYTYPE value) goes on the wire first, then the
/// UnionActivity member that it selects.
/// </summary>
public class ActivityData : tsf4g_csharp_interface
{
	public int iType;
	public UnionActivity stActivity;
	/// <summary>
	/// The union is created here so pack and unpack never meet a null stActivity; construct then
	/// resets iType to 0 and prepares the union with selector 0.
	/// </summary>
	public ActivityData()
	{
		stActivity = new UnionActivity();
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		iType = 0;
		return stActivity.construct(iType);
	}

	/// <summary>
	/// Rejects a null or empty array, and a size larger than the array; buffer and usedSize are
	/// written back only when packing succeeds.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType	pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer ||
			buffer.GetLength(0) == 0 ||
			size > buffer.GetLength(0))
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

	public tsf4g_tdr_csharp.TdrError.ErrorType	pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// cutVer 0 or above CURRVERSION is clamped to CURRVERSION: with both versions at 1, cutVer
		// 0 becomes 1 and 7 becomes 1, so the TDR_ERR_CUTVER_TOO_SMALL branch below is not
		// reached.
		if ((0 == cutVer) || (CURRVERSION < cutVer)) 
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeInt32(iType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// The selector is widened to long because that is the type the union's methods take; the
		// union must be given the same value that was just written, or the reader would pick a
		// different member.
		long inSwitchVal_iType = iType;
		iRet = stActivity.pack(inSwitchVal_iType, ref destBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType	unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer ||
			buffer.GetLength(0) == 0 ||
			size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer);
		// usedSize is set even when unpacking fails, so the caller sees how far the read got
		// before the error.
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType	unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) 
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		long inSwitchVal_iType = iType;
		iRet = stActivity.unpack(inSwitchVal_iType, ref srcBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType	load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer ||
			buffer.GetLength(0) == 0 ||
			size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = load( ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		// The buffer is passed by ref, so disabling endian handling here also affects every later
		// read the caller makes through the same srcBuf.
		srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) 
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		long inSwitchVal_iType = iType;
		// The union is read with the iType value just loaded, so the bytes after the selector are
		// interpreted by the member it names.
		iRet = stActivity.load(inSwitchVal_iType, ref srcBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stActivity]", true);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		long inSwitchVal_iType = iType;
		// A negative indent is passed on unchanged; otherwise the union prints one level deeper,
		// e.g. indent 0 gives the union's fields indent 1.
		if (0 > indent)
		{
			iRet = stActivity.visualize(inSwitchVal_iType, ref destBuf, indent, separator);
		}
		else
		{
			iRet = stActivity.visualize(inSwitchVal_iType, ref destBuf, indent + 1, separator);
		}
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}


	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		// Unlike pack, unpack and load, this check does not test for a null buffer.
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Always reports that no size information is defined, so Program's Read prints no "size:"
		// line for this record.
		return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public static readonly uint	BASEVERSION = 1;
	public static readonly uint	CURRVERSION = 1;
}
}
