/*
 * Serializes three structures to and from byte buffers through the tsf4g_tdr_csharp read and write
 * buffers, and renders them as indented text. A check record holds a pattern id, a count and a
 * fixed array of board entries. Each board entry writes a one-byte type and passes it as a
 * selector to a union, which packs, unpacks, loads or prints the matching member. Every pack,
 * unpack and load first clamps the requested cut version to the class's current version and
 * rejects one below its base version, so nested calls receive an already clamped version.
 * Byte-array overloads wrap the array in a read or write buffer, delegate to the buffer overload
 * and report the bytes used.
 */
namespace PkgCS {
/// <summary>
/// One board entry: a type byte followed by a union whose active member is chosen by that byte, so
/// the byte must always travel with the union and come before it.
/// </summary>
public class CSBlockBoardInfo : tsf4g_csharp_interface
{
	/// <summary>
	/// Selector for stInfo; it is serialized before the union so a reader knows which member's
	/// bytes follow.
	/// </summary>
	public byte bType;
	public CBlockUnionInfo stInfo;
	public CSBlockBoardInfo()
	{
		// The union exists from construction, so unpack, load and visualize can call into it
		// without a null check.
		stInfo = new CBlockUnionInfo();
	}
	/// <summary>
	/// Returns success without touching any field; the constructor already supplies the union.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		const tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array, before anything is written.
	/// buffer and usedSize are only assigned when packing succeeds, so after a failure the caller's
	/// values are left as they were.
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

	/// <summary>
	/// A cutVer of 0 or one above CURRVERSION means the newest layout, so both become CURRVERSION;
	/// for example, 0 and 7 each become 1 here. After clamping, a value below BASEVERSION is
	/// refused before any byte is written.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType	pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer)) 
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt8(bType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// The byte is widened to long because the union's pack takes its selector as long; pack,
		// unpack, load and visualize must all pass the same bType, or the union would handle a
		// different member.
		long inSwitchVal_bType = bType;
		iRet = stInfo.pack(inSwitchVal_bType, ref destBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}

	/// <summary>
	/// usedSize is assigned whether or not unpacking succeeds, so after an error it tells how many
	/// bytes were consumed before reading stopped.
	/// </summary>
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

		// The type byte must be read before the union, because its value decides which member is
		// decoded from the bytes that follow.
		iRet = srcBuf.readUInt8(ref bType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		long inSwitchVal_bType = bType;
		iRet = stInfo.unpack(inSwitchVal_bType, ref srcBuf, cutVer);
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

	/// <summary>
	/// Calls disableEndian on the source buffer before reading, then follows the same clamp, type
	/// byte and union order as unpack, but fills the union through its load instead of its unpack.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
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

		iRet = srcBuf.readUInt8(ref bType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		long inSwitchVal_bType = bType;
		iRet = stInfo.load(inSwitchVal_bType, ref srcBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}

	/// <summary>
	/// Creates a fresh visual buffer, fills it through the buffer overload and hands its text back
	/// in buffer, even when printing stopped partway with an error.
	/// </summary>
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
		// The type is printed as two lowercase hex digits; a bType of 10 prints as 0x0a.
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bType]", "0x{0:x2}", bType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Prints the [stInfo] label line first; the union's own fields follow it, one level deeper
		// when indent is not negative.
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stInfo]", true);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		long inSwitchVal_bType = bType;
		if (0 > indent) /* 当indent为负数时，内嵌的结构也不使用缩进 */
		{
			iRet = stInfo.visualize(inSwitchVal_bType, ref destBuf, indent, separator);
		}
		else /* 当indent为非负数时（内嵌结构使用缩进），内嵌结构的缩进等于indent + 1 */
		{
			iRet = stInfo.visualize(inSwitchVal_bType, ref destBuf, indent + 1, separator);
		}
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}


	/// <summary>
	/// Checks and wraps the array, then defers to the buffer overload, which returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading, so neither overload assigns sizeInfo.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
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
		return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the accepted cut version; both are 1, so version 1 is the
	/// only layout for this entry.
	/// </summary>
	public static readonly uint	BASEVERSION = 1;
	public static readonly uint	CURRVERSION = 1;
}
/// <summary>
/// A pattern id plus a counted list of board entries, kept in a fixed 20000-slot array of which
/// only the first nNum slots are packed, unpacked and printed.
/// </summary>
public class CSBlockCheckInfo : tsf4g_csharp_interface
{
	public uint dwPatternID;
	/// <summary>
	/// Signed 16-bit count of valid entries; pack, unpack and visualize require it to lie between 0
	/// and 20000.
	/// </summary>
	public short nNum;
	public CSBlockBoardInfo[] astInfo;
	public CSBlockCheckInfo()
	{
		// All 20000 slots are allocated up front, each with its own union, so any index below the
		// count limit refers to a live entry.
		astInfo = new CSBlockBoardInfo[20000];
		for (int i = 0; i < 20000; ++i) 
		{
			astInfo[i] = new CSBlockBoardInfo();
		}
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		const tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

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

	/// <summary>
	/// Writes dwPatternID, then nNum, then nNum entries in array order; with nNum 3 only
	/// astInfo[0], astInfo[1] and astInfo[2] are written and the remaining slots are ignored.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType	pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer)) 
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt32(dwPatternID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeInt16(nNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// A negative count or one larger than the array's 20000 slots ends packing with an error
		// code instead of indexing outside the array.
		if (0 > nNum)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (20000 < nNum)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Each entry receives the cutVer already clamped here, and clamps it again against its own
		// version range.
		for (int i = 0; i < nNum; ++i) 
		{
			iRet = astInfo[i].pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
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
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// Reads the same layout pack writes, checking the count before the loop so a bad value cannot
	/// index past the array. Slots at or beyond nNum keep whatever they held before this call.
	/// </summary>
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

		iRet = srcBuf.readUInt32(ref dwPatternID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// nNum is signed 16-bit, so a stored value of 32768 or more arrives negative and is
		// refused by the next check.
		iRet = srcBuf.readInt16(ref nNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (0 > nNum)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (20000 < nNum)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Entries are decoded strictly in order because each one's length depends on its own type
		// byte, so entry i+1 starts only where entry i ended.
		for (int i = 0; i < nNum; ++i) 
		{
			iRet = astInfo[i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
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

	/// <summary>
	/// Calls disableEndian on the source buffer first, then reads dwPatternID and nNum and fills
	/// entries through their load methods, each of which calls disableEndian on the same buffer
	/// again.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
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

		iRet = srcBuf.readUInt32(ref dwPatternID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readInt16(ref nNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		for (int i = 0; i < 20000; ++i) 
		{
			iRet = astInfo[i].load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	/// <summary>
	/// Prints the id and count in decimal, then for each counted entry an indexed [astInfo] label
	/// followed by that entry's fields. The count checks run after the two header lines, so on a
	/// bad count those lines are already in destBuf when the error returns.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPatternID]", "{0:d}", dwPatternID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nNum]", "{0:d}", nNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if (0 > nNum)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (20000 < nNum)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int j=0; j < (int)nNum; ++j)
		{
			// Construction fills every slot, so this skip only applies if a caller has put null
			// into the array.
			if (null == astInfo[j] ) continue;
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfo]", j, true);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (0 > indent) /* 当indent为负数时，内嵌的结构也不使用缩进 */
			{
				iRet = astInfo[j].visualize(ref destBuf, indent, separator);
			}
			else /* 当indent为非负数时（内嵌结构使用缩进），内嵌结构的缩进等于indent + 1 */
			{
				iRet = astInfo[j].visualize(ref destBuf, indent + 1, separator);
			}
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		return iRet;
	}


	/// <summary>
	/// Same behavior as the board entry's getSizeInfo: the array is checked and wrapped, and the
	/// buffer overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without setting sizeInfo.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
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
		return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	/// <summary>
	/// Version range for this record; both bounds are 1, and each entry is still clamped to its own
	/// range.
	/// </summary>
	public static readonly uint	BASEVERSION = 1;
	public static readonly uint	CURRVERSION = 1;
}
/// <summary>
/// Five numeric fields whose presence on the wire depends on the cut version: dwPower and dwHp are
/// always written, the two coefficients need version 35 or more, and dwMonsterID needs version 36.
/// </summary>
public class AttributeMonsterStruct : tsf4g_csharp_interface
{
	public uint dwMonsterID;
	public uint dwPower;
	public uint dwHp;
	public float fPowerCoe;
	public float fHPCoe;
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		const tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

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

	/// <summary>
	/// With cutVer 35 this writes dwPower, dwHp, fPowerCoe and fHPCoe; with 36, or with 0, which is
	/// clamped to 36, dwMonsterID is written first, giving five fields; with 10 only dwPower and
	/// dwHp are written.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType	pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer)) 
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Wire order follows declaration order, not version order, so dwMonsterID still comes
		// first when present even though it needs the highest version.
		if( VERSION_dwMonsterID <= cutVer)   {
			iRet = destBuf.writeUInt32(dwMonsterID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}


		iRet = destBuf.writeUInt32(dwPower);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt32(dwHp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if( VERSION_fPowerCoe <= cutVer)   {
			iRet = destBuf.writeFloat(fPowerCoe);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}


		if( VERSION_fHPCoe <= cutVer)   {
			iRet = destBuf.writeFloat(fHPCoe);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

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
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// The reader must use the same cutVer as the writer, because the fields present, and therefore
	/// every later field's position, depend on it. A field missing at that version is set to 0.
	/// </summary>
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

		if( VERSION_dwMonsterID <= cutVer)   {
			iRet = srcBuf.readUInt32(ref dwMonsterID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}   else   {
			// Zeroing here keeps a reused instance from carrying the monster id of an earlier
			// unpack into a message that lacks the field.
			dwMonsterID = 0;
		}


		iRet = srcBuf.readUInt32(ref dwPower);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readUInt32(ref dwHp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if( VERSION_fPowerCoe <= cutVer)   {
			iRet = srcBuf.readFloat(ref fPowerCoe);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}   else   {
			// Coefficients missing below version 35 read as 0 rather than keeping a stale value.
			fPowerCoe = 0;
		}


		if( VERSION_fHPCoe <= cutVer)   {
			iRet = srcBuf.readFloat(ref fHPCoe);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}   else   {
			fHPCoe = 0;
		}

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

	/// <summary>
	/// Calls disableEndian on the source buffer, then applies the same version gating and zero
	/// defaults as unpack, field by field in the same order.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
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

		if(VERSION_dwMonsterID <= cutVer)   {
			iRet = srcBuf.readUInt32(ref dwMonsterID);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}   else   {
			dwMonsterID = 0;
		}


		iRet = srcBuf.readUInt32(ref dwPower);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readUInt32(ref dwHp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if(VERSION_fPowerCoe <= cutVer)   {
			iRet = srcBuf.readFloat(ref fPowerCoe);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}   else   {
			fPowerCoe = 0;
		}


		if(VERSION_fHPCoe <= cutVer)   {
			iRet = srcBuf.readFloat(ref fHPCoe);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}   else   {
			fHPCoe = 0;
		}

		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	/// <summary>
	/// Prints all five fields whatever the cut version, so a field absent from the wire shows as 0
	/// after unpack or load; integers print in decimal and the floats with the general g format.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMonsterID]", "{0:d}", dwMonsterID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPower]", "{0:d}", dwPower);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwHp]", "{0:d}", dwHp);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPowerCoe]", "{0:g}", fPowerCoe);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fHPCoe]", "{0:g}", fHPCoe);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}


	/// <summary>
	/// Validates and wraps the array, then returns whatever the buffer overload reports, which is
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo unassigned.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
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
		return	tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	/// <summary>
	/// Version table: CURRVERSION 36 is the newest layout and the value that a cutVer of 0 becomes,
	/// and each VERSION_ constant is the lowest cut version whose layout includes that field.
	/// </summary>
	public static readonly uint	BASEVERSION = 1;
	public static readonly uint	CURRVERSION = 36;
	public static readonly uint 	VERSION_dwMonsterID = 36;
	public static readonly uint 	VERSION_fPowerCoe = 35;
	public static readonly uint 	VERSION_fHPCoe = 35;
}
}
