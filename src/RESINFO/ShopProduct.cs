/*
 * Converts one shop product record between its fields and bytes in two layouts, and renders it as
 * text. pack writes a compact form in which each of the four byte-array strings carries a 4-byte
 * length prefix that counts its bytes plus a zero terminator. unpack reads that form back and
 * rejects any string whose prefix, terminator or inner length disagree. load reads a separate
 * fixed-width form with no prefixes, after calling disableEndian on the buffer. Every byte[] entry
 * point wraps the caller's array in a library buffer and delegates to the overload that takes that
 * buffer, and all steps stop at the first non-success code.
 */
using tsf4g_tdr_csharp;
namespace RESINFO {
/// <summary>
/// Field order here is the order that every pack, unpack, load and visualize step walks. A new
/// field must go in at the same position in each of them, or the layouts drift apart.
/// </summary>
public class ShopProduct : tsf4g_csharp_interface {
    public uint dwItemID;
    public uint dwBonus;
    public uint dwProductType;
    /// <summary>
    /// The string arrays have fixed capacity: 64, 256, 512 and 512 bytes from the constructor. The
    /// same numbers appear as literals in pack's length checks and load's read widths, and their
    /// contents are handled as zero-terminated byte strings.
    /// </summary>
    public byte[] szRealName;
    public byte[] szDesc;
    public uint dwUseLimit;
    public uint dwSaleGem;
    public uint dwInstantUse;
    public byte[] szPurchaseEffect;
    public uint dwStockLimit;
    public uint dwPrice;
    public uint dwIsFirst;
    public uint dwGold;
    public uint dwDiscount;
    public uint dwStartTime;
    public uint dwOverTime;
    public byte[] szAttachment;
    /// <summary>
    /// Allocates the string arrays at the capacities the rest of the class assumes. Resizing one
    /// changes the bound unpack checks against, since unpack uses GetLength, but not pack's or
    /// load's literal limits.
    /// </summary>
    public ShopProduct() {
        szRealName = new byte[64];
        szDesc = new byte[256];
        szPurchaseEffect = new byte[512];
        szAttachment = new byte[512];
    }
    /// <summary>
    /// Leaves every field as it is and reports success.
    /// </summary>
    public TdrError.ErrorType construct() {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
        return iRet;
    }
    /// <summary>
    /// A null or empty buffer, or a size larger than the array, fails before anything is written.
    /// On success the caller's reference is replaced with getBeginPtr of the write buffer, and
    /// usedSize receives the bytes written. On failure this method assigns neither, so usedSize
    /// must not be read after an error.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer)             {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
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
    /// <summary>
    /// Writes the fields in declaration order and returns at the first write that fails. Bytes
    /// already written stay in destBuf, so a failed call leaves a partial record behind.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION, and anything below
        // BASEVERSION is refused. Both constants are 1, so 0, 1 or 7 all end as 1, the refusal
        // cannot happen, and no field here depends on the version.
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        iRet = destBuf.writeUInt32(dwItemID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwBonus);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwProductType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        int szRealNameSizeInfoPos = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szRealName_pos = destBuf.getUsedSize();
        int szRealName_count_1 = TdrTypeUtil.cstrlen(szRealName);
        // A string of 64 or more bytes before its first zero would leave no room for a terminator
        // in a 64-byte array, so at most 63 content bytes are accepted. This matches unpack, which
        // allows a prefix of content plus terminator up to the array length.
        if (szRealName_count_1 >= 64)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        iRet = destBuf.writeCString(szRealName, szRealName_count_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // The terminator is written explicitly after the content and is counted in the prefix.
        // unpack requires it to be the last byte of the span.
        const byte bZero_szRealName = (byte)0;
        iRet = destBuf.writeUInt8(bZero_szRealName);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // The length is measured from just after the reserved slot, so the slot itself is
        // excluded. For content "abc", three bytes plus the terminator make 4, which is the stored
        // prefix.
        int szRealName_sizeinfo = destBuf.getUsedSize()- szRealName_pos;
        iRet = destBuf.writeUInt32((uint)szRealName_sizeinfo,szRealNameSizeInfoPos);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        int szDescSizeInfoPos = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szDesc_pos = destBuf.getUsedSize();
        int szDesc_count_1 = TdrTypeUtil.cstrlen(szDesc);
        if (szDesc_count_1 >= 256)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        iRet = destBuf.writeCString(szDesc, szDesc_count_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        const byte bZero_szDesc = (byte)0;
        iRet = destBuf.writeUInt8(bZero_szDesc);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szDesc_sizeinfo = destBuf.getUsedSize()- szDesc_pos;
        iRet = destBuf.writeUInt32((uint)szDesc_sizeinfo,szDescSizeInfoPos);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwUseLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwSaleGem);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwInstantUse);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        int szPurchaseEffectSizeInfoPos = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szPurchaseEffect_pos = destBuf.getUsedSize();
        int szPurchaseEffect_count_1 = TdrTypeUtil.cstrlen(szPurchaseEffect);
        if (szPurchaseEffect_count_1 >= 512)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        iRet = destBuf.writeCString(szPurchaseEffect, szPurchaseEffect_count_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        const byte bZero_szPurchaseEffect = (byte)0;
        iRet = destBuf.writeUInt8(bZero_szPurchaseEffect);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szPurchaseEffect_sizeinfo = destBuf.getUsedSize()- szPurchaseEffect_pos;
        iRet = destBuf.writeUInt32((uint)szPurchaseEffect_sizeinfo,szPurchaseEffectSizeInfoPos);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwStockLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwIsFirst);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwDiscount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwStartTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        iRet = destBuf.writeUInt32(dwOverTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }        int szAttachmentSizeInfoPos = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szAttachment_pos = destBuf.getUsedSize();
        int szAttachment_count_1 = TdrTypeUtil.cstrlen(szAttachment);
        if (szAttachment_count_1 >= 512)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        iRet = destBuf.writeCString(szAttachment, szAttachment_count_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        const byte bZero_szAttachment = (byte)0;
        iRet = destBuf.writeUInt8(bZero_szAttachment);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szAttachment_sizeinfo = destBuf.getUsedSize()- szAttachment_pos;
        iRet = destBuf.writeUInt32((uint)szAttachment_sizeinfo,szAttachmentSizeInfoPos);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        return iRet;
    }
    /// <summary>
    /// Same buffer checks as pack. Unlike pack, usedSize is assigned whether or not unpack
    /// succeeded, so after an error it tells how far reading got rather than giving a record
    /// length.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer)             {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
    }
    /// <summary>
    /// Reads the layout pack writes, field for field. Each field is stored into this instance as
    /// soon as it is read. An error partway through therefore leaves earlier fields holding new
    /// values and later ones holding old values.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        iRet = srcBuf.readUInt32(ref dwItemID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwBonus);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwProductType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // Each string passes four checks. The prefix must fit in the remaining input, must not
        // exceed the array's capacity, and must be at least 1, because the terminator alone takes
        // one byte. Then the bytes are read and their shape is tested.
        uint szRealName_sizeinfo_0 = 0;
        iRet = srcBuf.readUInt32(ref szRealName_sizeinfo_0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // Casting to long compares the full unsigned prefix against the input that is left.
        if ((long)szRealName_sizeinfo_0 > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)szRealName_sizeinfo_0 > szRealName.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if((1) > szRealName_sizeinfo_0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szRealName, (int)szRealName_sizeinfo_0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // The last byte the prefix covers must be the terminator that pack wrote. A prefix of 4
        // over 'a','b','c','d' fails here.
        if (szRealName[szRealName_sizeinfo_0 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // cstrlen plus one must equal the prefix, which rejects a zero byte inside the span. For a
        // prefix of 4 over 'a',0,'c',0, cstrlen gives 1, and 2 does not match 4.
        int szRealName_actual_len_1 = TdrTypeUtil.cstrlen(szRealName) + 1;
        if (szRealName_sizeinfo_0 != szRealName_actual_len_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // szDesc, and szPurchaseEffect and szAttachment below, repeat the same checks against
        // their own array lengths.
        uint szDesc_sizeinfo_1 = 0;
        iRet = srcBuf.readUInt32(ref szDesc_sizeinfo_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        if ((long)szDesc_sizeinfo_1 > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)szDesc_sizeinfo_1 > szDesc.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if((1) > szDesc_sizeinfo_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szDesc, (int)szDesc_sizeinfo_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        if (szDesc[szDesc_sizeinfo_1 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int szDesc_actual_len_1 = TdrTypeUtil.cstrlen(szDesc) + 1;
        if (szDesc_sizeinfo_1 != szDesc_actual_len_1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readUInt32(ref dwUseLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwSaleGem);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwInstantUse);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        uint szPurchaseEffect_sizeinfo_2 = 0;
        iRet = srcBuf.readUInt32(ref szPurchaseEffect_sizeinfo_2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        if ((long)szPurchaseEffect_sizeinfo_2 > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)szPurchaseEffect_sizeinfo_2 > szPurchaseEffect.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if((1) > szPurchaseEffect_sizeinfo_2)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szPurchaseEffect, (int)szPurchaseEffect_sizeinfo_2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        if (szPurchaseEffect[szPurchaseEffect_sizeinfo_2 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int szPurchaseEffect_actual_len_2 = TdrTypeUtil.cstrlen(szPurchaseEffect) + 1;
        if (szPurchaseEffect_sizeinfo_2 != szPurchaseEffect_actual_len_2)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        iRet = srcBuf.readUInt32(ref dwStockLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwIsFirst);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwDiscount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwStartTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwOverTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        uint szAttachment_sizeinfo_3 = 0;
        iRet = srcBuf.readUInt32(ref szAttachment_sizeinfo_3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        if ((long)szAttachment_sizeinfo_3 > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)szAttachment_sizeinfo_3 > szAttachment.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if((1) > szAttachment_sizeinfo_3)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szAttachment, (int)szAttachment_sizeinfo_3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        if (szAttachment[szAttachment_sizeinfo_3 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int szAttachment_actual_len_3 = TdrTypeUtil.cstrlen(szAttachment) + 1;
        if (szAttachment_sizeinfo_3 != szAttachment_actual_len_3)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Reaching here means every string passed its terminator and length checks.
        return iRet;
    }
    /// <summary>
    /// Validates and wraps the array like unpack does, and likewise sets usedSize even when load
    /// fails.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer)             {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
    }
    /// <summary>
    /// Reads the fixed-width layout. Strings take their full array width with no prefix, and no
    /// terminator or length check is made on them. At 4 bytes per uint32 plus the stated widths, a
    /// record spans 12 + 64 + 256 + 12 + 512 + 28 + 512 = 1396 bytes.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
	    // This call comes before the version check, so it happens even when load then returns an
	    // error. unpack makes no such call.
	    srcBuf.disableEndian();
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        iRet = srcBuf.readUInt32(ref dwItemID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwBonus);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwProductType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // 64 is szRealName's width in this layout and matches its array length. Nothing here
        // checks that a zero byte falls within those 64 bytes.
        int szRealName_size_0 = 64;
        iRet = srcBuf.readCString(ref szRealName, szRealName_size_0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szDesc_size_1 = 256;
        iRet = srcBuf.readCString(ref szDesc, szDesc_size_1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwUseLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwSaleGem);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwInstantUse);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        int szPurchaseEffect_size_2 = 512;
        iRet = srcBuf.readCString(ref szPurchaseEffect, szPurchaseEffect_size_2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwStockLimit);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwPrice);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwIsFirst);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwDiscount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwStartTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwOverTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        // szAttachment closes the record. As with the other strings, its width here is a literal
        // that must change together with the constructor's allocation.
        int szAttachment_size_3 = 512;
        iRet = srcBuf.readCString(ref szAttachment, szAttachment_size_3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
            return iRet;
        }
        return iRet;
    }
    /// <summary>
    /// buffer receives destBuf's text even when formatting failed, so it may hold only the fields
    /// printed before the error.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
            return iRet;
    }
    /// <summary>
    /// Prints every field in declaration order, each tagged with its bracketed name. Numbers go
    /// through "{0:d}" and byte arrays through printString, and printing stops at the first
    /// non-success code.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwItemID]","{0:d}",new object[]{dwItemID});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwBonus]","{0:d}",new object[]{dwBonus});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwProductType]","{0:d}",new object[]{dwProductType});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szRealName]",szRealName);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szDesc]",szDesc);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwUseLimit]","{0:d}",new object[]{dwUseLimit});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwSaleGem]","{0:d}",new object[]{dwSaleGem});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwInstantUse]","{0:d}",new object[]{dwInstantUse});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szPurchaseEffect]",szPurchaseEffect);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwStockLimit]","{0:d}",new object[]{dwStockLimit});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwPrice]","{0:d}",new object[]{dwPrice});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwIsFirst]","{0:d}",new object[]{dwIsFirst});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwGold]","{0:d}",new object[]{dwGold});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwDiscount]","{0:d}",new object[]{dwDiscount});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwStartTime]","{0:d}",new object[]{dwStartTime});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwOverTime]","{0:d}",new object[]{dwOverTime});
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }        iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf,indent,separator,"[szAttachment]",szAttachment);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    /// <summary>
    /// Checks the buffer length and size like the other entry points, then defers to the overload
    /// below.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
	    if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
    }
    /// <summary>
    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and never assigns sizeInfo. A record's
    /// byte count has to come from the usedSize of pack, unpack or load instead.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo) {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    /// <summary>
    /// pack, unpack and load clamp cutVer between these two values. With both at 1, the only
    /// effective version is 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
}
}
