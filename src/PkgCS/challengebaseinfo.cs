/*
 * Stores two unsigned 64-bit values, ullMailid and then ullMailtime, and converts them to and from
 * a byte stream or a text dump. The byte[] overloads wrap the array in a TdrWriteBuf or TdrReadBuf
 * and call the wrapper overloads. challengearray also calls those wrapper overloads directly with
 * its own shared buffer, so these fields land right after the array's count. Every path handles
 * the two fields in the same fixed order, and the record has no count or optional parts.
 */
namespace PkgCS
{
public class challengebaseinfo : tsf4g_csharp_interface
{
    public  challengebaseinfo()
    {
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return terrno;
    }

    /// <summary>
    /// Fails with TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array or a size beyond the
    /// array's length; buffer and usedSize change only when packing succeeds.
    /// </summary>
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
            buffer = destBuf.getBeginPtr();
            usedSize   = destBuf.getUsedSize();
        }

        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType        pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0, or anything above CURRVERSION, is treated as CURRVERSION; with both
        // constants at 1, the check against BASEVERSION below only ever sees 1.
        if( cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // ullMailid is written before ullMailtime; unpack and load read in the same order, so
        // swapping either side would mix up the two values.
        terrno = destBuf.writeUInt64(this.ullMailid); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
        


        // Reached only if ullMailid was written; if the first write fails, this write is never
        // attempted and that error is returned as is.
        terrno = destBuf.writeUInt64(this.ullMailtime); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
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
        // usedSize is taken from the reader even when unpacking failed.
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

        // A failure on this first read leaves ullMailtime untouched, since the method returns
        // before reading it.
        terrno = srcBuf.readUInt64( ref this.ullMailid ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
        


        terrno = srcBuf.readUInt64( ref this.ullMailtime ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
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
        // Unlike unpack, load calls disableEndian on the reader first; when reached through
        // challengearray.load, the same reader has already had it called.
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

        // The fields are read in the same order and width as in unpack, so load differs only in
        // that reader setting.
        terrno = srcBuf.readUInt64( ref this.ullMailid ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }


        terrno = srcBuf.readUInt64( ref this.ullMailtime ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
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
        
        // Both fields are printed as decimal numbers with indent and separator unchanged; the
        // caller chooses the indent level.
        terrno = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMailid]", "{0:d}", this.ullMailid);
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
		
	

        terrno = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMailtime]", "{0:d}", this.ullMailtime);
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
		
	
        return terrno;
    }

    /// <summary>
    /// Validates the array length, then forwards to the reader overload, which always reports
    /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without setting sizeInfo.
    /// </summary>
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
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Both versions are 1, so every cutVer passed to pack, unpack or load is normalised to 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

        public  ulong 	ullMailid;  
        
        public  ulong 	ullMailtime;        
}
}
