/*
 * Defines three record types (historyscoredata, scorearray and AchievementData) that convert their
 * public fields to and from byte buffers through the tsf4g_tdr_csharp library. Each type's
 * byte-array overloads check the array, wrap it in a TdrWriteBuf or TdrReadBuf, and delegate to
 * the buffer overloads, which do the field-by-field work. pack and unpack use the library's
 * default byte-order handling, while load first turns endian conversion off on the read buffer.
 * Every buffer overload first normalises cutVer: 0 or anything above CURRVERSION becomes
 * CURRVERSION, and anything below BASEVERSION is rejected. scorearray passes its own normalised
 * cutVer down to each element, so a nested historyscoredata includes or drops its versioned field
 * according to the outer caller's version.
 */
using System.Runtime.InteropServices;

#pragma warning disable

namespace PkgCS
{
/// <summary>
/// The wire form is iScore (int32), ullTimeout (uint64), iReward (int32) and then ullCurrenttimeout
/// (uint64), but the last field is present only when the effective version is at least 9. At
/// version 9 a record is 4+8+4+8 = 24 bytes, and at versions 1 to 8 it is 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Ansi)]
public class historyscoredata : tsf4g_csharp_interface
{

	/// <summary>
	/// The constructor leaves every field at zero, and scorearray builds ten of these at once.
	/// </summary>
	public historyscoredata()
	{
	}

	/// <summary>
	/// Returns success without touching any field, so it does not reset values set earlier.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return __ret;
	}

	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array, before building the writer.
	/// buffer and usedSize are updated only on success: buffer becomes destBuf.getBeginPtr() and
	/// usedSize the byte count written. On any error both keep the caller's values.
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

	/// <summary>
	/// Example of the cutVer normalisation: 0 becomes 9, 12 becomes 9, and 5 stays 5. Because 0 is
	/// replaced first, with BASEVERSION at 1 every input gets past the lower-bound check.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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




		// The write order here must match the read order in unpack and load. Each write stops the
		// method at its first error, and any bytes already written stay in destBuf.
		__ret = destBuf.writeInt32(iScore);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		__ret = destBuf.writeUInt64(ullTimeout);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		__ret = destBuf.writeInt32(iReward);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		// This is the version gate. Packing with cutVer 8 writes 16 bytes, and packing with cutVer
		// 9 (or 0) adds the 8-byte ullCurrenttimeout to make 24.
		if( VERSION_ullCurrenttimeout <= cutVer )
		{
		    __ret = destBuf.writeUInt64(ullCurrenttimeout);
		    if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		    {
		    	return __ret;
		    }
		}
		return __ret;
	}

	/// <summary>
	/// Unlike pack, this sets usedSize even when unpacking fails, so the caller learns how many
	/// bytes were consumed before the error.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType tdr_ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return tdr_ret;
	}

    /// <summary>
    /// Reads the fields in the same order pack wrote them. If a read fails partway, fields read
    /// before it hold the new values and later ones keep their old values.
    /// </summary>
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





	
		__ret = srcBuf.readInt32(ref iScore);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readUInt64(ref ullTimeout);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iReward);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
		// The reader's cutVer must match the writer's. If a 16-byte version-8 record is read at
		// version 9, this extra 8-byte read takes bytes that belong to whatever follows. Below
		// version 9 the field is zeroed, not left stale.
		if( VERSION_ullCurrenttimeout <= cutVer )
		{
		    __ret = srcBuf.readUInt64(ref ullCurrenttimeout);
		    if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		    {
				return __ret;
		    }
		}
		else
		{
		//提供默认值
		    ullCurrenttimeout = 0;
		}
        return __ret;
	}

	/// <summary>
	/// This wrapper works like the unpack wrapper but calls load, and it also reports usedSize
	/// whether or not the load succeeds.
	/// </summary>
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
	
    /// <summary>
    /// Reads the same field sequence as unpack after calling disableEndian. srcBuf is passed by
    /// ref, so the caller's buffer keeps that setting after return, and the nested load calls from
    /// scorearray share it.
    /// </summary>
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
	
		__ret = srcBuf.readInt32(ref iScore);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readUInt64(ref ullTimeout);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iReward);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
		if( VERSION_ullCurrenttimeout <= cutVer )
		{
		    __ret = srcBuf.readUInt64(ref ullCurrenttimeout);
		    if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		    {
				return __ret;
		    }
		}
		else
		{
		//提供默认值
		    ullCurrenttimeout = 0;
		}
        return __ret;
	}

	    
    /// <summary>
    /// buffer receives the text collected so far even when visualize stops on an error, so a
    /// partial dump can come back together with a non-success code.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType __ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return __ret;
    }
    
	/// <summary>
	/// Prints each field under its bracketed name with the "{0:d}" format, in declaration order. It
	/// stops at the first printVariable error. ullCurrenttimeout is printed whatever version the
	/// data came from.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]", "{0:d}", iScore);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTimeout]", "{0:d}", ullTimeout);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReward]", "{0:d}", iReward);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCurrenttimeout]", "{0:d}", ullCurrenttimeout);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
		return __ret;
	}


	/// <summary>
	/// Wraps the array in a read buffer and returns whatever the overload below returns.
	/// </summary>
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
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, and sizeInfo is left
	/// unchanged.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

    /// <summary>
    /// Equal to CURRVERSION, so the default cutVer of 0, which becomes 9, includes
    /// ullCurrenttimeout.
    /// </summary>
    public static readonly uint VERSION_ullCurrenttimeout = 9;

    /// <summary>
    /// Any cutVer is clamped into the range from BASEVERSION to CURRVERSION by each pack, unpack
    /// and load.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 9;

	/// <summary>
	/// The fields are declared in the order pack and unpack use, and the Sequential, Pack=1 layout
	/// keeps that order without padding for marshaling.
	/// </summary>
	public int	iScore;
	public ulong	ullTimeout;
	public int	iReward;
	public ulong	ullCurrenttimeout;
}

}

#pragma warning disable

namespace PkgCS
{
/// <summary>
/// The wire form is an int32 iCount, then iCount scoredata records, then iCount historyscoredata
/// records. The one count governs both fixed arrays of ten, so the two lists always travel with
/// equal lengths.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Ansi)]
public class scorearray : tsf4g_csharp_interface
{

	/// <summary>
	/// Fills all ten slots of each array up front. pack, unpack and load call methods directly on
	/// elements without null checks, while visualize skips null slots.
	/// </summary>
	public scorearray()
	{
		astScoredata = new scoredata[(int)10];
		for(int i_astScoredata=0; i_astScoredata<(int)10; ++i_astScoredata)
		{
			astScoredata[i_astScoredata] = new scoredata();
		}
		astHistoryscoredata = new historyscoredata[(int)10];
		for(int i_astHistoryscoredata=0; i_astHistoryscoredata<(int)10; ++i_astHistoryscoredata)
		{
			astHistoryscoredata[i_astHistoryscoredata] = new historyscoredata();
		}
	}

	/// <summary>
	/// Returns success and leaves iCount and both arrays as they are.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return __ret;
	}

	/// <summary>
	/// Same wrapper contract as historyscoredata.pack: buffer and usedSize change only on success.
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

	/// <summary>
	/// The count is written before it is validated. A negative iCount or one above 10 therefore
	/// returns an error with those 4 bytes already in destBuf.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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




		__ret = destBuf.writeInt32(iCount);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		// The count must be between 0 and 10. For example, iCount 3 writes the count, then
		// scoredata 0 to 2, then historyscoredata 0 to 2, and slots 3 to 9 are not sent. iCount 0
		// sends only the 4-byte count.
		if (0 > iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i_astScoredata = 0; i_astScoredata < iCount; ++i_astScoredata)
		{
			__ret = astScoredata[i_astScoredata].pack(ref destBuf, cutVer);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}
		// Repeats the range check before the second array. iCount has not changed, so it gives the
		// same result as the first check.
		if (0 > iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Each element gets this method's normalised cutVer. Packing scorearray with cutVer 8
		// therefore drops ullCurrenttimeout from every history record, making each one 16 bytes.
		for (int i_astHistoryscoredata = 0; i_astHistoryscoredata < iCount; ++i_astHistoryscoredata)
		{
			__ret = astHistoryscoredata[i_astHistoryscoredata].pack(ref destBuf, cutVer);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}
		return __ret;
	}

	/// <summary>
	/// Reports usedSize whether or not the unpack succeeds, like the other unpack wrappers.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType tdr_ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return tdr_ret;
	}

    /// <summary>
    /// Reads the count and both arrays in pack's order. Slots at index iCount and above are not
    /// read and keep whatever they held before.
    /// </summary>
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





	
		__ret = srcBuf.readInt32(ref iCount);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		// The count comes from the stream, so it is checked before any indexing. This keeps the
		// loops within the ten slots. On rejection, iCount still holds the out-of-range value that
		// was just read.
		if (0 > iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i_astScoredata = 0; i_astScoredata < iCount; ++i_astScoredata)
		{
			__ret = astScoredata[i_astScoredata].unpack(ref srcBuf, cutVer);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}

		if (0 > iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i_astHistoryscoredata = 0; i_astHistoryscoredata < iCount; ++i_astHistoryscoredata)
		{
			__ret = astHistoryscoredata[i_astHistoryscoredata].unpack(ref srcBuf, cutVer);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}
        return __ret;
	}

	/// <summary>
	/// The load counterpart of the unpack wrapper. usedSize is reported on success and on failure.
	/// </summary>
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
	
    /// <summary>
    /// Unlike unpack, load ignores iCount when looping and does not range-check it. It always loads
    /// all ten scoredata and then all ten historyscoredata. For example, a stored count of 2 still
    /// consumes twenty element records. Each nested load calls disableEndian again on the same
    /// buffer.
    /// </summary>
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
	
		__ret = srcBuf.readInt32(ref iCount);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
		for (int i_astScoredata = 0; i_astScoredata < 10; ++i_astScoredata)
		{
			__ret = astScoredata[i_astScoredata].load(ref srcBuf, cutVer);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}
		for (int i_astHistoryscoredata = 0; i_astHistoryscoredata < 10; ++i_astHistoryscoredata)
		{
			__ret = astHistoryscoredata[i_astHistoryscoredata].load(ref srcBuf, cutVer);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}
        return __ret;
	}

	    
    /// <summary>
    /// The returned text holds everything printed before any error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType __ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return __ret;
    }
    
	/// <summary>
	/// Prints iCount first, then checks its range, then prints each in-use entry. Each entry gets
	/// an index header from the printVariable overload that takes the index and true, followed by
	/// its nested fields.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
		if (0 > iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i_astScoredata = 0; i_astScoredata < iCount; ++i_astScoredata)
		{
			if (astScoredata[i_astScoredata] == null)
            {
                continue;
            }
			__ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astScoredata]", i_astScoredata, true);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
            // A non-negative indent is increased by one for nested fields, so indent 0 gives
            // elements indent 1. A negative indent is passed through unchanged.
            if (0 > indent)
            {
                __ret = astScoredata[i_astScoredata].visualize(ref destBuf, indent, separator);
            }
            else
            {
                __ret = astScoredata[i_astScoredata].visualize(ref destBuf, indent + 1, separator);
            }
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}
		// The same range check guards the history loop, with the same outcome as the earlier one.
		if (0 > iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		if (10 < iCount)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i_astHistoryscoredata = 0; i_astHistoryscoredata < iCount; ++i_astHistoryscoredata)
		{
			if (astHistoryscoredata[i_astHistoryscoredata] == null)
            {
                continue;
            }
			__ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astHistoryscoredata]", i_astHistoryscoredata, true);
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
            if (0 > indent)
            {
                __ret = astHistoryscoredata[i_astHistoryscoredata].visualize(ref destBuf, indent, separator);
            }
            else
            {
                __ret = astHistoryscoredata[i_astHistoryscoredata].visualize(ref destBuf, indent + 1, separator);
            }
			if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return __ret;
			}
		}
		return __ret;
	}


	/// <summary>
	/// Delegates to the buffer overload, which always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
	/// </summary>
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
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is not written.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

    /// <summary>
    /// CURRVERSION is 9, so a default cutVer of 0 is passed to elements as 9, and history records
    /// then carry ullCurrenttimeout.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 9;

	/// <summary>
	/// iCount is the number of valid entries in both arrays, from 0 to 10, and is written and read
	/// before them. Each array has exactly ten slots from the constructor, and the 10 literals in
	/// pack, unpack, load and visualize depend on that length.
	/// </summary>
	public int	iCount;
	public scoredata[]	astScoredata;
	public historyscoredata[]	astHistoryscoredata;
}

}

#pragma warning disable

namespace PkgCS
{
/// <summary>
/// Five int32 fields are written in the order iId, iType, iValue, iLevel, iFlag, making 20 bytes.
/// Both version bounds are 1, so the record has no versioned fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Ansi)]
public class AchievementData : tsf4g_csharp_interface
{

	/// <summary>
	/// Leaves all five fields at zero.
	/// </summary>
	public AchievementData()
	{
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return __ret;
	}

	/// <summary>
	/// Fails on a null or empty array, or a size larger than the array. On success it replaces
	/// buffer with destBuf.getBeginPtr() and sets usedSize, normally to 20.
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

	/// <summary>
	/// With CURRVERSION 1, cutVer 0 or any value above 1 becomes 1. Every call therefore writes all
	/// five fields, for example 20 bytes whether cutVer is 0, 1 or 9.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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




		__ret = destBuf.writeInt32(iId);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		__ret = destBuf.writeInt32(iType);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		__ret = destBuf.writeInt32(iValue);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		__ret = destBuf.writeInt32(iLevel);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}

		__ret = destBuf.writeInt32(iFlag);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
		return __ret;
	}

	/// <summary>
	/// Reports usedSize even when unpacking fails, showing how many of the 20 bytes were consumed.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType tdr_ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return tdr_ret;
	}

    /// <summary>
    /// Reads the five int32 values in pack's order. On a failed read, earlier fields keep their new
    /// values and later ones keep their old values.
    /// </summary>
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





	
		__ret = srcBuf.readInt32(ref iId);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iType);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iValue);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iLevel);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iFlag);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
        return __ret;
	}

	/// <summary>
	/// Same shape as the unpack wrapper, but it goes through load.
	/// </summary>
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
	
    /// <summary>
    /// Reads the same five fields as unpack after disableEndian. The setting stays on the caller's
    /// ref buffer after return.
    /// </summary>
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
	
		__ret = srcBuf.readInt32(ref iId);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iType);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iValue);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iLevel);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
	
		__ret = srcBuf.readInt32(ref iFlag);
		if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			return __ret;
		}
        return __ret;
	}

	    
    /// <summary>
    /// buffer receives the collected text even if visualize returns an error partway through.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType __ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return __ret;
    }
    
	/// <summary>
	/// Prints the five fields with "{0:d}" in wire order and stops at the first printVariable
	/// error.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iValue]", "{0:d}", iValue);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", iLevel);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
        __ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFlag]", "{0:d}", iFlag);
        if(__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return __ret;
        }
		return __ret;
	}


	/// <summary>
	/// Delegates to the buffer overload below and returns its code.
	/// </summary>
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
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo keeps its incoming value.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

    /// <summary>
    /// Both bounds are 1, so normalisation always yields version 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

	/// <summary>
	/// The declaration order matches the wire order used by pack, unpack and load.
	/// </summary>
	public int	iId;
	public int	iType;
	public int	iValue;
	public int	iLevel;
	public int	iFlag;
}

}
