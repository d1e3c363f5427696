/*
 * Serializes a record of four OpenToken fields to and from TDR byte buffers, and renders it as
 * indented text. Each byte-array entry point checks the array, wraps it in a TdrReadBuf or
 * TdrWriteBuf and calls the matching buffer overload. That overload clamps the version, then
 * handles stAtk, stRtk, stPtk and stCode in that fixed order. It stops at the first error the
 * fields return. Pack, unpack and load must keep this same field order, or the bytes will not line
 * up between writer and reader.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
public class OpenAuth : tsf4g_csharp_interface
{
	/// <summary>
	/// Both version bounds are 1, so the clamping in pack, unpack and load turns any cutVer into 1:
	/// 0 becomes 1, 5 becomes 1, and 1 stays 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public OpenToken stAtk;
	public OpenToken stRtk;
	public OpenToken stPtk;
	public OpenToken stCode;
	
	/// <summary>
	/// Gives every field an instance up front, so a new object can be packed or visualized without
	/// any field being null.
	/// </summary>
	public OpenAuth()
	{
		stAtk = new OpenToken();
		stRtk = new OpenToken();
		stPtk = new OpenToken();
		stCode = new OpenToken();
	}
	
	/// <summary>
	/// Leaves the fields as they are and always reports success.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		return ret;
	}
	
	/// <summary>
	/// Rejects a null or empty array, and any size larger than the array; for example, size 10 with
	/// an 8-byte array fails before any writing.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize,uint cutVer)
	{
		if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
        // The caller's buffer reference and usedSize change only on success, so a failed pack
        // leaves both as they were.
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
		
        // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION.
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
	
		if (BASEVERSION > cutVer)
		{
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	    	}


        // Write order here is the wire layout; a failing field returns its own error and the
        // fields after it are not written.
        iRet = stAtk.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stRtk.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stPtk.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stCode.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }

		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size,ref int usedSize,uint cutVer)
	{
		if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		// Same argument checks as pack, but reading from the first size bytes.
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
       	// Set whether or not unpacking succeeded, so on failure it holds whatever the reader
       	// reports at the point it stopped.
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


        // Must read in exactly the order pack wrote, and stops at the first field error.
        iRet = stAtk.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stRtk.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stPtk.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stCode.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }

		return iRet;
	}
	
	public TdrError.ErrorType load(ref byte[] buffer, int size,ref int usedSize,uint cutVer)
	{
		if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
       	usedSize = srcBuf.getUsedSize();
		
        return iRet;
	}
	
	/// <summary>
	/// Matches unpack except that it calls disableEndian on the reader first and uses each field's
	/// load in place of unpack.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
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


        iRet = stAtk.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stRtk.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stPtk.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }
        
        iRet = stCode.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
			return iRet;
        }

		return iRet;
	}

	/// <summary>
	/// The string is assigned whatever text was built even when an error is returned, so it may
	/// hold partial output.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        
		return iRet;
	}
	
	/// <summary>
	/// Each field gets a bracketed label line at the given indent, followed by the field's own
	/// lines one level deeper.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAtk]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
        // A negative indent is passed on unchanged, so no nesting is added; otherwise children go
        // one level in, e.g. indent 2 prints the label at 2 and the field at 3.
        if (0 > indent)
        {
		    iRet = stAtk.visualize(ref destBuf, indent, separator);
        }
        else
        {
		    iRet = stAtk.visualize(ref destBuf, indent + 1, separator);
        }
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stRtk]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
        if (0 > indent)
        {
		    iRet = stRtk.visualize(ref destBuf, indent, separator);
        }
        else
        {
		    iRet = stRtk.visualize(ref destBuf, indent + 1, separator);
        }
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPtk]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
        if (0 > indent)
        {
		    iRet = stPtk.visualize(ref destBuf, indent, separator);
        }
        else
        {
		    iRet = stPtk.visualize(ref destBuf, indent + 1, separator);
        }
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCode]", true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
        if (0 > indent)
        {
		    iRet = stCode.visualize(ref destBuf, indent, separator);
        }
        else
        {
		    iRet = stCode.visualize(ref destBuf, indent + 1, separator);
        }
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}

	/// <summary>
	/// The array is checked for emptiness and size before a reader is built, and the reader
	/// overload it calls always returns the same error.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

		return iRet;
	}

	/// <summary>
	/// Reads nothing and leaves sizeInfo unchanged, always returning TDR_ERR_HAVE_NOT_SET_SIZEINFO.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{	
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
}
}
