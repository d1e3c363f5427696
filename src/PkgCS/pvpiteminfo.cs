/*
 * Serializes one record of int fields to and from TDR binary buffers and renders it as text. The
 * record holds four scalars, three fixed ten-element int arrays, an index and three later fields.
 * pack writes the fields in declaration order, and unpack and load read them back in that same
 * order, so the three sequences must stay aligned. Each of them first fits cutVer into the range
 * BASEVERSION to CURRVERSION, then skips any field whose VERSION_ constant exceeds it, so shorter,
 * older layouts still round-trip. The byte[] overloads only check the buffer, wrap it in a
 * TdrWriteBuf or TdrReadBuf and hand off to the stream overloads.
 */
namespace PkgCS {
using System;
using tsf4g_tdr_csharp;

public class pvpItemInfo : tsf4g_csharp_interface {
    public int iRankscore;
    public int iTotalcount;
    public int iWincount;
    public int iWincontinue;
    /// <summary>
    /// pack, unpack, load and visualize walk each array with a fixed bound of 10, so each array
    /// must hold at least 10 elements; anything past index 9 is never written or read.
    /// </summary>
    public int[] scorearray;
    public int[] distancearray;
    public int[] resultarray;
    public int iIndexearly;
    public int iToprankscore;
    public int iLastrewardscore;
    public int iCurrewardscore;

    //构造函数
    public pvpItemInfo()
    {
        // Allocates all three arrays at the length of 10 that the serializers expect. Their
        // elements start at 0, which is also what distancearray still holds when a fresh object
        // unpacks a layout older than version 16.
        this.scorearray = new int[10];
        distancearray = new int[10];
        resultarray = new int[10];
    }

    /// <summary>
    /// Does no initialization and always reports TDR_NO_ERROR; field defaults come from the
    /// constructor instead.
    /// </summary>
    public TdrError.ErrorType construct() {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }
    /// <summary>
    /// Sets the accepted cutVer range: values from 1 to 13 are rejected, and 0 or anything above 33
    /// is treated as 33.
    /// </summary>
    public static readonly UInt32 BASEVERSION = 14;
    public static readonly UInt32 CURRVERSION = 33;
    /// <summary>
    /// Each VERSION_ constant is the lowest cutVer at which that field is part of the binary
    /// layout; below it the field is neither written nor read.
    /// </summary>
    public static readonly UInt32 VERSION_distancearray = 16;
    public static readonly UInt32 VERSION_iToprankscore = 33;
    public static readonly UInt32 VERSION_iLastrewardscore = 33;
    public static readonly UInt32 VERSION_iCurrewardscore = 33;

    /// <summary>
    /// Rejects a null or empty buffer, or a size larger than the array, before anything is written,
    /// then passes the array and size to the TdrWriteBuf that does the writes.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
        if (buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0)) {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (ret == TdrError.ErrorType.TDR_NO_ERROR){
            // The buffer reference and usedSize are replaced only on success, so after a failed
            // pack the caller's values stay as they were.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Example: a cutVer of 0 or 40 becomes 33 and the full layout is written; a cutVer of 20
        // stays 20.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // This check runs after the adjustment above, so only a cutVer from 1 to 13 reaches this
        // error, and nothing has been written yet.
        if (BASEVERSION > cutVer)
        {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Fields are written in a fixed order with no tags or lengths. unpack and load read by
        // position, so any reordering here must be repeated there. The first failed write stops
        // the method and returns its error, leaving a partly filled buffer.
        ret = destBuf.writeInt32(this.iRankscore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iTotalcount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iWincount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iWincontinue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = destBuf.writeInt32(this.scorearray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        // Example: at cutVer 15 this block is skipped and 25 ints are written in all (4 + 10 + 10
        // + 1). At cutVer 16 to 32 the total is 35, and at 33 the three later fields bring it to
        // 38.
        if (VERSION_distancearray <= cutVer)
        {
            for (int i0=0; i0<10; ++i0)
            {
                ret = destBuf.writeInt32(this.distancearray[i0]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = destBuf.writeInt32(this.resultarray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        ret = destBuf.writeInt32(this.iIndexearly);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The next three fields share version 33, so all three are written or all three are
        // skipped.
        if (VERSION_iToprankscore <= cutVer)
        {
            ret = destBuf.writeInt32(this.iToprankscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        if (VERSION_iLastrewardscore <= cutVer)
        {
            ret = destBuf.writeInt32(this.iLastrewardscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        if (VERSION_iCurrewardscore <= cutVer)
        {
            ret = destBuf.writeInt32(this.iCurrewardscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        return ret;
    }


    /// <summary>
    /// Checks the buffer the same way pack does, then reads. usedSize is taken from the reader
    /// whether or not unpacking succeeded.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
        if (buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0)) {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Uses the same cutVer adjustment and lower bound as pack. Writer and reader must use the
        // same cutVer, because pack writes no version into the data.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readInt32(ref this.iRankscore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iTotalcount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iWincount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iWincontinue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = srcBuf.readInt32(ref this.scorearray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        // When cutVer is below 16, nothing is read here and distancearray keeps whatever it held
        // before the call; unlike the three version-33 fields below, it is not zeroed.
        if (VERSION_distancearray <= cutVer)
        {
            for (int i0=0; i0<10; ++i0)
            {
                ret = srcBuf.readInt32(ref this.distancearray[i0]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
        } else {
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = srcBuf.readInt32(ref this.resultarray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        ret = srcBuf.readInt32(ref this.iIndexearly);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (VERSION_iToprankscore <= cutVer)
        {
            ret = srcBuf.readInt32(ref this.iToprankscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        } else {
            // A field that is absent from an older layout is set to 0, so no value from an earlier
            // unpack survives.
            this.iToprankscore = 0;
        }

        if (VERSION_iLastrewardscore <= cutVer)
        {
            ret = srcBuf.readInt32(ref this.iLastrewardscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        } else {
            this.iLastrewardscore = 0;
        }

        if (VERSION_iCurrewardscore <= cutVer)
        {
            ret = srcBuf.readInt32(ref this.iCurrewardscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        } else {
            this.iCurrewardscore = 0;
        }

        return ret;
    }

    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
        if (buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0)) {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);

        usedSize = srcBuf.getUsedSize();
        return ret;
    }

    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer) {
        // Differs from unpack only by switching off the reader's endian handling first. The call
        // is made on the caller's srcBuf and is not undone before returning.
        srcBuf.disableEndian();  
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readInt32(ref this.iRankscore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iTotalcount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iWincount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iWincontinue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = srcBuf.readInt32(ref this.scorearray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        // Follows unpack's version rules exactly, including leaving distancearray unchanged below
        // version 16.
        if (VERSION_distancearray <= cutVer)
        {
            for (int i0=0; i0<10; ++i0)
            {
                ret = srcBuf.readInt32(ref this.distancearray[i0]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
        } else {
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = srcBuf.readInt32(ref this.resultarray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        ret = srcBuf.readInt32(ref this.iIndexearly);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (VERSION_iToprankscore <= cutVer)
        {
            ret = srcBuf.readInt32(ref this.iToprankscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        } else {
            this.iToprankscore = 0;
        }

        if (VERSION_iLastrewardscore <= cutVer)
        {
            ret = srcBuf.readInt32(ref this.iLastrewardscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        } else {
            this.iLastrewardscore = 0;
        }

        if (VERSION_iCurrewardscore <= cutVer)
        {
            ret = srcBuf.readInt32(ref this.iCurrewardscore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        } else {
            this.iCurrewardscore = 0;
        }

        return ret;
    }

    /// <summary>
    /// Builds the text in a new TdrVisualBuf and hands it back through buffer, even when an error
    /// stopped the output partway.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        TdrVisualBuf destBuf = new TdrVisualBuf();

        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

        buffer = destBuf.getVisualBuf();

        return ret;
    }

    /// <summary>
    /// Prints every field, including those that pack and unpack skip by version, so the output does
    /// not depend on any cutVer. The first error ends the method.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRankscore]", "{0:d}", this.iRankscore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalcount]", "{0:d}", this.iTotalcount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWincount]", "{0:d}", this.iWincount);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWincontinue]", "{0:d}", this.iWincontinue);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // printArray gets the label and the count 10. The elements follow, each with a leading
        // space, and the separator written after the loop ends the entry.
        ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[scorearray]", 10);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = destBuf.sprintf(" {0:d}", this.scorearray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        ret = destBuf.sprintf("{0}", separator);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[distancearray]", 10);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = destBuf.sprintf(" {0:d}", this.distancearray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        ret = destBuf.sprintf("{0}", separator);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[resultarray]", 10);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        for (int i0=0; i0<10; ++i0)
        {
            ret = destBuf.sprintf(" {0:d}", this.resultarray[i0]);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }

        ret = destBuf.sprintf("{0}", separator);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIndexearly]", "{0:d}", this.iIndexearly);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iToprankscore]", "{0:d}", this.iToprankscore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLastrewardscore]", "{0:d}", this.iLastrewardscore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrewardscore]", "{0:d}", this.iCurrewardscore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// Apart from the length and size checks, it simply hands off to the stream overload, so the
    /// result is always an error and sizeInfo is never changed.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo) {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
    {
        // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or setting sizeInfo.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
};
}
