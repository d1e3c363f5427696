/*
 * Serializes a record holding one int score, iScore, in three forms. Each byte-array overload of
 * pack, unpack and load checks the buffer, wraps it in a write or read buffer and delegates to the
 * overload that takes that object. pack and unpack move the score as 4 bytes in network
 * (big-endian) order, while load first switches the reader to little-endian. Every buffer-object
 * overload clamps cutVer into the record's version range first, and visualize renders the score as
 * one text line.
 */
using System.Runtime.InteropServices;

#pragma warning disable

namespace PkgCS
{
/// <summary>
/// One score of a scorearray: a single int, 4 bytes on the wire and in the resource layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Ansi)]
public class scoredata : tsf4g_csharp_interface
{

	public scoredata()
	{
	}

	/// <summary>
	/// There is nothing to set up, so it returns TDR_NO_ERROR and leaves iScore as it is; a reused
	/// instance keeps its old score.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return __ret;
	}

	/// <summary>
	/// Only the first size bytes of buffer are used. A null or empty array, or a size past its end,
	/// fails before anything is written. buffer and usedSize are assigned only on success, so after
	/// a failed write usedSize keeps the caller's value.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType tdr_ret = pack(ref destBuf, cutVer);
		if(tdr_ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return tdr_ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0, or one above CURRVERSION, means the current version; with both constants
		// at 1, a cutVer of 0 or 5 becomes 1 and passes the check below.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
		    cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Writes the most significant byte first, so an iScore of 258 becomes 00 00 01 02; fewer
		// than 4 free bytes returns TDR_ERR_SHORT_BUF_FOR_WRITE.
		__ret = destBuf.writeInt32(iScore);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		return __ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType tdr_ret = unpack(ref srcBuf, cutVer);
		// usedSize is reported even when the read fails; a buffer shorter than 4 bytes leaves it
		// at 0.
		usedSize = srcBuf.getUsedSize();

		return tdr_ret;
	}

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
        tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

	
		// 00 00 01 02 reads as 258. If fewer than 4 bytes remain, iScore keeps its value.
		__ret = srcBuf.readInt32(ref iScore);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
        return __ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType tdr_ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

        return tdr_ret;
    }
	
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
	    //加载实现中需要禁用掉网络字节序的转换
        srcBuf.disableEndian();
        tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
	
		// Because of the byte-order switch above, bytes 02 01 00 00, which unpack would read as
		// 0x02010000, give 258 here.
		__ret = srcBuf.readInt32(ref iScore);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
        return __ret;
	}

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType __ret = visualize(ref destBuf, indent, separator);
        // The text is handed back even when rendering failed.
        buffer = destBuf.getVisualBuf();
        return __ret;
    }
    
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Appends indent spaces, "[iScore]: ", the decimal value and the separator; with indent 2,
        // separator '\n' and iScore 5 this gives "  [iScore]: 5" and a newline.
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]", "{0:d}", iScore);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
		return __ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType tdr_ret = getSizeInfo(srcBuf, ref sizeInfo);
		
		return tdr_ret;
	}

	/// <summary>
	/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any input and never writes sizeInfo, so the
	/// wrapper above can only pass on a buffer error or this code.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

	public int	iScore;
}

}
