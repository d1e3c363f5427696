/*
 * Holds a fixed pool of ten DiscountItem slots plus iCount, the number of leading slots in use,
 * and moves them through TDR buffers. pack and unpack write or read iCount and then only that many
 * items, in order, and reject counts below 0 or above 10. load reads iCount and then all ten slots
 * without checking the count. visualize prints iCount and the first iCount non-null items one
 * indent level deeper. Byte-array wrappers validate the array and delegate to the buffer
 * overloads, and every method returns the first non-success error code.
 */
using System;
using tsf4g_tdr_csharp;


namespace PkgCS
{
public class ShopItemDiscount : tsf4g_csharp_interface
{
	/// <summary>
	/// Fills all ten slots up front, so construct, pack, unpack and load can call into any slot
	/// without allocating.
	/// </summary>
	public ShopItemDiscount()
	{
		this.astDiscountItem = new DiscountItem[10];
		for (int i = 0; i < 10; ++i)
		{
			astDiscountItem[i] = new DiscountItem();
		}
	}
	/// <summary>
	/// Number of leading slots in astDiscountItem that pack, unpack and visualize process. Its
	/// valid range is 0 to 10.
	/// </summary>
	public 		int		iCount;
	public 		DiscountItem[]		astDiscountItem;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Resets the count to zero, then resets all ten slots, not only the first iCount.
		this.iCount = 0;
		for (int i = 0; i < 10; ++i)
		{
			iRet = this.astDiscountItem[i].construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
	
		return iRet;
	}
	
	/// <summary>
	/// Uses the same array checks as the other wrappers. buffer and usedSize change only on
	/// success.
	/// </summary>
	public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet;
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	
	
		// The count is written before its range check, so a range error returns with the count
		// already in destBuf.
		iRet = destBuf.writeInt32((Int32)this.iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
		if (0 > (Int32)this.iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (10 < (Int32)this.iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// With iCount 3, slots 0 to 2 are written after the count, and slots 3 to 9 are not
		// written.
		for (Int32 i = 0; i < (Int32)this.iCount; ++i)
		{
			iRet = astDiscountItem[i].pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
	
		
		return iRet;
	}
	
	/// <summary>
	/// usedSize is assigned even when unpacking fails.
	/// </summary>
	public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	
	
		iRet = srcBuf.readInt32(ref this.iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
			if (0 > (Int32)this.iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		// Checked before the loop, so a count above the array length returns an error instead of
		// indexing past slot 9.
		if (10 < (Int32)this.iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// Only the first iCount slots are overwritten. The rest keep whatever they held before, so
		// call construct first if old items must not remain.
		for (Int32 i = 0; i < (Int32)this.iCount; ++i)
		{
			iRet = astDiscountItem[i].unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
	
		
		return iRet;
	}
	
	public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	
	
		iRet = srcBuf.readInt32(ref this.iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
		
		// Unlike unpack, this reads all ten slots regardless of iCount and never range-checks the
		// count. The input must therefore hold ten items after the count.
		for (Int32 i = 0; i < 10; ++i)
		{
			iRet = astDiscountItem[i].load(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
	
		
		return iRet;
	}
	
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf=new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		buffer=destBuf.getVisualBuf();
		return iRet;
	}
	
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
		if (0 > (Int32)this.iCount)
		{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (10 < (Int32)this.iCount)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		for (Int32 i = 0; i < (Int32)this.iCount; ++i)
		{
			if(astDiscountItem[i] == null)
			{
				continue;
			}
	
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astDiscountItem]", i, true);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
	
			
			// A negative indent is passed to the items unchanged; otherwise each item gets indent
			// plus one.
			if (0 > indent)
			{
				iRet = astDiscountItem[i].visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = astDiscountItem[i].visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
	
		
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or setting sizeInfo.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public static readonly uint BASEVERSION=1;
	
	public static readonly uint CURRVERSION=1;
};
}
