/*
 * Serializes cell-tower and Wi-Fi readings through the TDR buffer library. pack and unpack write
 * and read a versioned byte format, load reads a fixed layout after calling disableEndian on the
 * reader, and visualize renders the fields as labelled text. Each byte-array overload checks the
 * array, wraps it in a TdrWriteBuf or TdrReadBuf and delegates to the buffer overload that does
 * the field work. Fields are handled in declaration order, so pack and unpack must keep the same
 * sequence. Every step returns the first non-success code at once, leaving any later fields
 * unwritten or unread.
 */
namespace PkgCS
{
	using System;
	using tsf4g_tdr_csharp;

	/// <summary>
	/// Holds five signed 32-bit values with no length prefixes, so pack, unpack and load all walk
	/// the same five fields in the same order.
	/// </summary>
	public class LBSCell : tsf4g_csharp_interface
{
	/// <summary>
	/// Both versions are 1, so after clamping every cutVer acts as 1 and the BASEVERSION check can
	/// only fail if BASEVERSION is raised above CURRVERSION.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
    public Int32 iMcc;
    public Int32 iMnc;
    public Int32 iLac;
    public Int32 iCellId;
    public Int32 iRssi;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	/// <summary>
	/// Rejects a null or empty array and a size larger than the array; buffer and usedSize are
	/// updated only when packing succeeds, so a failed pack leaves the caller's usedSize untouched.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType  iRet	= TdrError.ErrorType.TDR_NO_ERROR;
					
		// A cutVer of 0 or anything above CURRVERSION means "current", e.g. cutVer 0 or 7 both
		// become 1.
		if (cutVer == 0 || cutVer > CURRVERSION)
		{
		    cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

            // This order (iMcc, iMnc, iLac, iCellId, iRssi) is the wire layout; reordering here
            // without matching unpack and load shifts every later field.
            iRet = destBuf.writeInt32(this.iMcc);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        } 
            
            iRet = destBuf.writeInt32(this.iMnc);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        } 
            
            iRet = destBuf.writeInt32(this.iLac);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        } 
            
            iRet = destBuf.writeInt32(this.iCellId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        } 
            
            iRet = destBuf.writeInt32(this.iRssi);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        } 
    
		return iRet;
	}

	/// <summary>
	/// Unlike pack, usedSize is set even when unpack fails, reporting how far the reader got before
	/// the error.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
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
		
		if (cutVer == 0 || cutVer > CURRVERSION)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

            // Reads back in exactly the order pack wrote; a short buffer stops at the first field
            // that cannot be read and leaves the remaining fields with their old values.
            iRet = srcBuf.readInt32(ref this.iMcc);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iMnc);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iLac);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iCellId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iRssi);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
    
		return iRet;
	}

	/// <summary>
	/// Same argument checks as unpack, and usedSize is likewise set on failure.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	/// <summary>
	/// Reads the same five fields as unpack, but disableEndian is called on the reader first, which
	/// also affects any later reads through the same srcBuf.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || cutVer > CURRVERSION)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

            iRet = srcBuf.readInt32(ref this.iMcc);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iMnc);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iLac);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iCellId);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
            
            iRet = srcBuf.readInt32(ref this.iRssi);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
    
		return iRet;
	}

	/// <summary>
	/// Starts a fresh TdrVisualBuf and always copies its text out, so on error buffer holds the
	/// lines printed before the failing field.
	/// </summary>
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

        // Each field is printed as its bracketed name followed by its decimal value, using the
        // given indent and separator.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMcc]", "{0:d}", iMcc);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMnc]", "{0:d}", iMnc);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLac]", "{0:d}", iLac);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCellId]", "{0:d}", iCellId);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRssi]", "{0:d}", iRssi);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	
	/// <summary>
	/// Delegates to the overload below, which never sets sizeInfo, so this always ends with an
	/// error code.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// No size field is defined for this type, so size lookup is reported as not set.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
}

	/// <summary>
	/// Holds a MAC string in a fixed 64-byte, zero-terminated array plus a signal value; pack
	/// writes the string with a 4-byte length prefix, while load reads a fixed 64-byte block.
	/// </summary>
	public class LBSWifi : tsf4g_csharp_interface
{
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Capacity is 64 bytes including the terminator, so text is at most 63 bytes; unpack and load
    /// both rely on this size.
    /// </summary>
    public byte[] szMac;
    public Int32 iRssi;
	/// <summary>
	/// Allocates szMac so pack and the reads have a 64-byte array to work with.
	/// </summary>
	public LBSWifi()
    {
        szMac = new byte[64];
    }

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType  iRet	= TdrError.ErrorType.TDR_NO_ERROR;
					
		if (cutVer == 0 || cutVer > CURRVERSION)
		{
		    cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Reserves 4 bytes for the string's length prefix, which is filled in at iBeginPos once
		// the string and its terminator have been written.
		int iBeginPos = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
		   return iRet;
		}
		
		int iCurPos = destBuf.getUsedSize();

		    // cstrlen counts bytes before the first zero; 64 or more leaves no room for a
		    // terminator in the 64-byte field, so packing stops with an error.
		    int iszMacLen = TdrTypeUtil.cstrlen(this.szMac);
		    if(iszMacLen >= 64)
		    {
		        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		    }

		    iRet = destBuf.writeCString(this.szMac, iszMacLen);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
		    return iRet;
		} 
		    
		    // The terminator is written explicitly because writeCString is given only the text
		    // length.
		    iRet = destBuf.writeUInt8(0);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
		    return iRet;
		}
		    
		// The prefix covers text plus terminator, e.g. 17 text bytes give a prefix of 18.
		int iLen = destBuf.getUsedSize() - iCurPos;
		iRet = destBuf.writeUInt32((UInt32)iLen, iBeginPos);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
		   return iRet;
		}
		    
            iRet = destBuf.writeInt32(this.iRssi);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        } 
    
		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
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
		
		if (cutVer == 0 || cutVer > CURRVERSION)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The length prefix is validated before any string bytes are read: it must fit in the
		// remaining input, fit in szMac's 64 bytes, and be at least 1 for the terminator.
		UInt32 iszMacLen = 0;
		iRet = srcBuf.readUInt32(ref iszMacLen);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
		  return iRet;
		}

		if ((long)iszMacLen > srcBuf.getLeftSize())
		{
		    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}

		if ((int)iszMacLen > this.szMac.GetLength(0))
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		if (1 > iszMacLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref this.szMac, (int)iszMacLen);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
		    return iRet;
		}

		// The last byte covered by the prefix must be the terminator.
		if (0 != this.szMac[iszMacLen - 1])
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// cstrlen + 1 must equal the prefix, which rejects an embedded zero, e.g. prefix 18 with a
		// zero at index 5 gives 6 and fails.
		int iReadLen = (int)TdrTypeUtil.cstrlen(szMac) + 1;
		if((UInt32)iReadLen != iszMacLen)
		{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		    
            // iRssi follows the variable-length string, so its offset depends on the prefix just
            // read.
            iRet = srcBuf.readInt32(ref this.iRssi);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
	        {
		    return iRet;
	        }
    
		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	/// <summary>
	/// Unlike unpack, there is no length prefix and no terminator check here.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer == 0 || cutVer > CURRVERSION)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Always reads the full 64-byte field, whatever the text length, so the layout has a fixed
		// 64-byte string slot before iRssi.
		int iszMacLen = 64;
		iRet = srcBuf.readCString(ref this.szMac, iszMacLen);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
		    return iRet;
		}
		  
            iRet = srcBuf.readInt32(ref this.iRssi);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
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

        // The string is printed via printString, while the integer uses the decimal format.
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMac]", this.szMac);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRssi]", "{0:d}", iRssi);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	
	/// <summary>
	/// Size lookup is not available for this type, as in LBSCell.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 ||
			(size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
}
}
