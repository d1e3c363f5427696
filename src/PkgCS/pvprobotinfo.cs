/*
 * Serializes a flat record of fourteen int fields to and from TDR binary buffers and renders it as
 * text. pack writes the fields in declaration order, and unpack and load read them back in the
 * same order. There are no version checks per field, because BASEVERSION and CURRVERSION are both
 * 1. The byte[] overloads check the buffer, wrap it in a TdrWriteBuf or TdrReadBuf and hand off to
 * the stream overloads, which stop at the first failing field. load differs from unpack only by
 * turning off endian handling on the reader first.
 */
namespace PkgCS {
using System;
using tsf4g_tdr_csharp;

/// <summary>
/// Every field is serialized by its position in declaration order. A new field therefore needs a
/// matching step, in the same place, in pack, unpack, load and visualize.
/// </summary>
public class PVPRobotInfo : tsf4g_csharp_interface {
    /// <summary>
    /// All fields are plain ints that start at the C# default of 0, since the empty constructor
    /// sets nothing. Each one is serialized as a single 32-bit value.
    /// </summary>
    public int iRankScore;
    public int iRoleID;
    public int iRoleLv;
    public int iPetID;
    public int iPetLv;
    public int iPet2ID;
    public int iPet2Lv;
    public int iPet3ID;
    public int iPet3Lv;
    public int iHopeRes;
    public int iWinCnt;
    public int iUseItem1;
    public int iUseItem2;
    public int iUseItem3;

    //构造函数
    public PVPRobotInfo()
    {

    }

    /// <summary>
    /// Does nothing and always reports TDR_NO_ERROR.
    /// </summary>
    public TdrError.ErrorType construct() {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }
    /// <summary>
    /// With both bounds at 1 there is only one layout, and every cutVer maps onto it.
    /// </summary>
    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;

    /// <summary>
    /// Rejects a null or empty buffer, or a size beyond the array length, then writes through a
    /// TdrWriteBuf built over the array and size.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
        if (buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0)) {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // The writer is built over the caller's array; after a successful pack, getBeginPtr
        // supplies what is handed back as buffer.
        TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (ret == TdrError.ErrorType.TDR_NO_ERROR){
            // buffer and usedSize are replaced only after a complete pack; on failure the caller
            // keeps its previous values.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }

        return ret;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Any cutVer other than 1 becomes 1, since 0 and every value above 1 are caught here.
        // Example: a cutVer of 5 packs the version-1 layout unchanged.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // After the adjustment above, cutVer is always 1, so this branch is never taken.
        if (BASEVERSION > cutVer)
        {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Fourteen ints are written back to back with no tags or lengths, so the order here must
        // match unpack and load exactly. A failed write returns at once and leaves the earlier
        // values in the buffer.
        ret = destBuf.writeInt32(this.iRankScore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iRoleID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iRoleLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iPetID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iPetLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iPet2ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iPet2Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iPet3ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iPet3Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iHopeRes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iWinCnt);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iUseItem1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iUseItem2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(this.iUseItem3);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }


    /// <summary>
    /// Uses the same buffer checks as pack, then reads through a TdrReadBuf built over the array
    /// and size.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
        if (buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0)) {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

        // usedSize is taken from the reader whether or not unpack succeeded.
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    /// <summary>
    /// Reads into this object's fields by position. If a read fails midway, the fields read before
    /// it already hold new values, while the rest keep their old ones.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Adjusts cutVer exactly as pack does, so every cutVer unpacks the single version-1
        // layout.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readInt32(ref this.iRankScore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iRoleID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iRoleLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPetID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPetLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet2ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet2Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet3ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet3Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iHopeRes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iWinCnt);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iUseItem1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iUseItem2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // iUseItem3 is the last field, so reading stops here, and usedSize shows how much of the
        // buffer was consumed.
        ret = srcBuf.readInt32(ref this.iUseItem3);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer) {
        if (buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0)) {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);

        // As in unpack, usedSize is reported even when loading failed.
        usedSize = srcBuf.getUsedSize();
        return ret;
    }

    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer) {
        // Turns off endian handling on the caller's reader and does not turn it back on; the rest
        // repeats unpack field for field.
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

        ret = srcBuf.readInt32(ref this.iRankScore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iRoleID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iRoleLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPetID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPetLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet2ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet2Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet3ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iPet3Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iHopeRes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iWinCnt);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iUseItem1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iUseItem2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref this.iUseItem3);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// Collects the text in a new TdrVisualBuf and returns it through buffer, even if visualize
    /// stopped early with an error.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        TdrVisualBuf destBuf = new TdrVisualBuf();

        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

        buffer = destBuf.getVisualBuf();

        return ret;
    }

    /// <summary>
    /// Prints the fourteen fields with one printVariable call each, labelled with the field's
    /// bracketed name and formatted as a decimal integer; the first error ends the output.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRankScore]", "{0:d}", this.iRankScore);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoleID]", "{0:d}", this.iRoleID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRoleLv]", "{0:d}", this.iRoleLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPetID]", "{0:d}", this.iPetID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPetLv]", "{0:d}", this.iPetLv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPet2ID]", "{0:d}", this.iPet2ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPet2Lv]", "{0:d}", this.iPet2Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPet3ID]", "{0:d}", this.iPet3ID);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPet3Lv]", "{0:d}", this.iPet3Lv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHopeRes]", "{0:d}", this.iHopeRes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWinCnt]", "{0:d}", this.iWinCnt);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUseItem1]", "{0:d}", this.iUseItem1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUseItem2]", "{0:d}", this.iUseItem2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUseItem3]", "{0:d}", this.iUseItem3);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// Checks only the buffer length and size, then hands off to the stream overload. With valid
    /// arguments the result is always that overload's error, and sizeInfo is not written.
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
