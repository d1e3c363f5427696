/*
 * Holds up to three challengebaseinfo records behind a 16-bit count, and converts them to and from
 * a byte stream or a text dump. Each byte[] overload wraps the array in a TdrWriteBuf or
 * TdrReadBuf and forwards to the overload that takes the wrapper. That overload clamps the
 * version, handles the count and then passes the same wrapper to each element, so the element
 * fields follow the count in one stream. pack and unpack touch only the first wCount slots, while
 * load always walks all three.
 */
namespace PkgCS
{
public class challengearray : tsf4g_csharp_interface
{
    public  challengearray()
    {
        // The array length of 3 is the same bound that pack, unpack and visualize check wCount
        // against, so an accepted count never indexes past the end.
        astArray = new challengebaseinfo[3];


        // Every slot gets an instance up front, so unpack and load can read straight into
        // astArray[i0] without creating elements first.
        for (int i0 = 0; i0 < 3; ++i0)
        {
            astArray[i0] = new challengebaseinfo();
        }
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType        pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = this.pack(ref destBuf, cutVer);
        
        if (terrno == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
        {
            // buffer and usedSize are updated only on success, so after a failed pack the caller's
            // usedSize keeps whatever value it had.
            buffer = destBuf.getBeginPtr();
            usedSize   = destBuf.getUsedSize();
        }

        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType        pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0, or one above CURRVERSION, means the current layout; with both version
        // constants at 1, inputs 0, 1 and 5 all end up as 1.
        if( cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        terrno = destBuf.writeUInt16(this.wCount); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
        
		
        // Counts above 3 stop packing with an error because astArray has only three slots; a count
        // of exactly 3 is allowed.
        if (3 < this.wCount) 
        { 
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        

        // Elements are written in index order through the same destBuf, and the first element
        // error is returned at once.
        for (int i0 = 0; i0 < this.wCount; ++i0)
        {
            terrno = astArray[i0].pack(ref destBuf, cutVer);
            if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return terrno;
            }
        }
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = this.unpack(ref srcBuf, cutVer);
        // Unlike pack, usedSize is set from the reader whether or not unpacking succeeded.
        usedSize = srcBuf.getUsedSize();

        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if( cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The count is read into wCount before it is validated, so a count above 3 is left stored
        // in the object when the error returns.
        terrno = srcBuf.readUInt16( ref this.wCount ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
        
		
        if (3 < this.wCount) 
        { 
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        
        // Only the first wCount slots are overwritten; slots past the count keep their earlier
        // contents.
        for (int i0 = 0; i0 < this.wCount; ++i0)
        {
            terrno = astArray[i0].unpack(ref srcBuf, cutVer);
            if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return terrno;
            }
        }
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = this.load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
    {
        // load calls disableEndian on the shared reader before reading anything, a step unpack
        // does not take; each element's load repeats it on the same reader.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if( cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        terrno = srcBuf.readUInt16( ref this.wCount ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }

        // load reads all three slots whatever wCount says and does not range-check the count, so
        // the input must always carry three element records after the count.
        for (int i0 = 0; i0 < 3; ++i0)
        {
            terrno = astArray[i0].load(ref srcBuf, cutVer);
            if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return terrno;
            }
        }
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
    {
        tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf ();
        tsf4g_tdr_csharp.TdrError.ErrorType rc = this.visualize(ref visualBuf, indent, separator);
        
        buffer = visualBuf.getVisualBuf();
        
        return rc;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        
        // The count line is printed even when it is out of range, so a dump for a bad count still
        // shows the value before the error is returned.
        terrno = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wCount]", "{0:d}", this.wCount);
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
		
        if (3 < this.wCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        for (int i0 = 0; i0 < this.wCount; ++i0)
        {
            // astArray is public and its slots can be replaced, so a null slot is skipped rather
            // than dereferenced.
            if (null == astArray[i0])
            {
                continue;
            }
            terrno = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i0, true);
            if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return terrno;
            }
            // A negative indent is passed through unchanged; otherwise nested fields go one level
            // deeper, for example indent 2 becomes 3.
            if (0 > indent)
            {
                terrno = astArray[i0].visualize(ref destBuf, indent, separator);
            }
            else
            {
                terrno = astArray[i0].visualize(ref destBuf, indent + 1, separator);
            }
            if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return terrno;
            }
        }
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

        tsf4g_tdr_csharp.TdrError.ErrorType terrno = this.getSizeInfo(srcBuf, ref sizeInfo);
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // No size field is defined for this type, so this always returns
        // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// pack, unpack and load clamp cutVer into the range from BASEVERSION to CURRVERSION before
    /// reading or writing.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

        // 元素个数
        public  ushort 	wCount;  
        
        // 挑战信息数组(最多三个)
     public  challengebaseinfo[]	astArray;
}
}
