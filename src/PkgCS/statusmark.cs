/*
 * Carries a signed count and up to three unsigned 32-bit flags, and converts them to and from a
 * byte stream or a text dump. The byte[] overloads wrap the array in a TdrWriteBuf or TdrReadBuf
 * and forward to the overloads that take the wrapper. pack and unpack write or read iCount and
 * then that many flags, rejecting counts below 0 or above 3. load reads the count and all three
 * flags with no range check. visualize prints the count, then all used flags on a single array
 * line.
 */
namespace PkgCS
{
public class statusmark : tsf4g_csharp_interface
{
    public  statusmark()
    {
        // The flag array is always length 3, the same limit the count checks use, so every
        // accepted iCount indexes within it.
        flag = new uint[3];
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType terrno = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType        pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
    {
        // A null or empty array, or a size beyond its length, fails before any writer is created;
        // buffer and usedSize are set only on success.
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

        // A cutVer of 0, or one above CURRVERSION, is replaced with CURRVERSION; with both
        // constants at 1, inputs 0 and 7 both become 1.
        if( cutVer == 0 || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The count is written first, as a signed 32-bit value, so the reader can tell how many
        // flags follow.
        terrno = destBuf.writeInt32(this.iCount); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
        
		
        // iCount is an int, so negative values need their own check; -1 returns
        // TDR_ERR_MINUS_REFER_VALUE and 4 returns TDR_ERR_REFER_SURPASS_COUNT.
        if (0 > this.iCount) 
        { 
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (3 < this.iCount) 
        { 
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        

        // With iCount 2, only flag[0] and flag[1] are written and flag[2] is left out of the
        // stream.
        for (int i0 = 0; i0 < this.iCount; ++i0)
        {
            terrno = destBuf.writeUInt32(this.flag[i0]);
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
        // usedSize is taken from the reader whether or not unpacking succeeded.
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

        // iCount is stored before the range checks, so a rejected count still remains in the
        // object.
        terrno = srcBuf.readInt32( ref this.iCount ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
        
		
        if (0 > this.iCount) 
        { 
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        
        if (3 < this.iCount) 
        { 
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        
        
        // Only the first iCount flags are overwritten; with a count of 1, flag[1] and flag[2] keep
        // their earlier values.
        for (int i0 = 0; i0 < this.iCount; ++i0)
        {
            terrno = srcBuf.readUInt32( ref this.flag[i0] );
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
        // load calls disableEndian on the reader before any read, a step unpack does not take.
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

        terrno = srcBuf.readInt32( ref this.iCount ); 
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }

        // All three flags are read whatever iCount holds, and the count is not range-checked, so
        // the input must always carry three flags after the count.
        for (int i0 = 0; i0 < 3; ++i0)
        {
            terrno = srcBuf.readUInt32( ref this.flag[i0] );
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
        
        // The count is printed before it is validated, so an out-of-range count still appears in
        // the dump ahead of the error.
        terrno = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }

		
        if (0 > this.iCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }

        if (3 < this.iCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // printArray writes the array's header using iCount as its length; the flag values are
        // then appended to that same line.
        terrno = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[flag]", this.iCount);
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }

        for (int i0 = 0; i0 < this.iCount; ++i0)
        {

            // Each flag is printed on the array line after a space; one separator ends the
            // whole line.
            terrno = destBuf.sprintf(" {0:d}", this.flag[i0]);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != terrno)
            {
                return terrno;
            }
        }

        // Example: iCount 2 with flags 5 and 9 gives the header, then " 5 9", then the separator;
        // with iCount 0, only the header and the separator are written.
        terrno = destBuf.sprintf("{0}", separator);
        if (terrno != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return terrno;
        }
        return terrno;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        // The wrapper checks the array length, then delegates to the reader overload, which always
        // returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never assigns sizeInfo.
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

    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

        // count
        public  int 	iCount;  
        
        // 标志数组
     public  uint[]	flag;
}
}
