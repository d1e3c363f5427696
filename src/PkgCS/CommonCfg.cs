/*
 * Holds a set of integer settings, two 256-byte zero-terminated strings and several nested config
 * structs, and converts them to and from binary and text. pack writes the members in declaration
 * order and gives each string a 4-byte length prefix that is filled in after the string is
 * written. unpack reads the same order and checks each prefix against the bytes it reads. load
 * reads the same sequence with no prefixes, taking each string as a 256-byte block after calling
 * disableEndian on the reader. Members tagged with a VERSION constant take part only when the
 * effective cut version reaches that number; reads of older layouts give them the defaults that
 * construct sets.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    /// <summary>
    /// Every method returns a TdrError.ErrorType and stops at the first result that is not
    /// TDR_NO_ERROR. Members after that point are left untouched.
    /// </summary>
    public class CommonCfg : tsf4g_csharp_interface
    {
        /// <summary>
        /// Accepted cut-version range. pack, unpack and load replace 0, or any value above
        /// CURRVERSION, with CURRVERSION. A caller passing 0 therefore always gets the full
        /// version-16 layout.
        /// </summary>
        public static readonly uint BASEVERSION=(uint)1;
        public static readonly uint CURRVERSION=(uint)16;
    
        /// <summary>
        /// The members from here through iInviteProbability1 have no VERSION constant, so pack,
        /// unpack and load always process them, in this declaration order.
        /// </summary>
        public int iActConsume;
        public int iGoldForRankUp;
        public int iGoldForQQVip;
        /// <summary>
        /// Fixed 256-byte buffer holding a zero-terminated string. pack rejects 256 or more bytes
        /// before the terminator, so at most 255 text bytes plus one zero byte reach the wire.
        /// </summary>
        public byte[] szChargePF = new byte[256];
        /// <summary>
        /// Serialized between the two strings. Moving it changes the byte position of szIOSRankUrl
        /// for every reader.
        /// </summary>
        public int iMaxActPerDay;
        /// <summary>
        /// Same size and limits as szChargePF. It is serialized directly after iMaxActPerDay.
        /// </summary>
        public byte[] szIOSRankUrl = new byte[256];
        public int iMaxInviteLowPerDay;
        public int iMaxInviteUpPerDay;
        public int iInviteFriendSplit;
        public int iInviteCondition1;
        public int iInviteCondition2;
        public int iInviteGameTimesLimit;
        public int iInviteProbability1;
        /// <summary>
        /// Each VERSION_ constant gates the member below it: that member is written and read only
        /// when the effective cut version is at least the constant. Three members share version 11,
        /// so a cut version of 10 leaves all three off the wire.
        /// </summary>
        public static readonly uint VERSION_iAutoUseProp=(uint)11;
        public int iAutoUseProp;
        public static readonly uint VERSION_iWaitChargeModule=(uint)11;
        public int iWaitChargeModule;
        public static readonly uint VERSION_iReviveGemConsume=(uint)11;
        public int iReviveGemConsume;
        /// <summary>
        /// Nested structs are serialized through their own pack, unpack or load with the same cut
        /// version, so their inner layout can also depend on it.
        /// </summary>
        public static readonly uint VERSION_stUrlList=(uint)12;
        public UrlList stUrlList = new UrlList();
        public static readonly uint VERSION_stReviveConfig=(uint)12;
        public ReviveConfig stReviveConfig = new ReviveConfig();
        /// <summary>
        /// Three nested structs join at version 13. A stream cut at 12 contains none of them, and
        /// reading it rebuilds all three with construct.
        /// </summary>
        public static readonly uint VERSION_stPVEXConfig=(uint)13;
        public PVEXConfig stPVEXConfig = new PVEXConfig();
        public static readonly uint VERSION_stNewFlagCfg=(uint)13;
        public NewFlagCfg stNewFlagCfg = new NewFlagCfg();
        public static readonly uint VERSION_stFPSControlParam=(uint)13;
        public FPSControlParam stFPSControlParam = new FPSControlParam();
        /// <summary>
        /// When a read skips this member, it is reset to 100 rather than 0, matching construct.
        /// </summary>
        public static readonly uint VERSION_iPVPPointConsume=(uint)15;
        public int iPVPPointConsume;
        public static readonly uint VERSION_stChallengereward=(uint)15;
        public CSCommonRewardAttributeStruct stChallengereward = new CSCommonRewardAttributeStruct();
        /// <summary>
        /// iGoldForWxVip, iSeason and stSpecialReviveConfig arrive at version 16, the current
        /// version. Any cut version from 1 to 15 omits all three.
        /// </summary>
        public static readonly uint VERSION_iGoldForWxVip=(uint)16;
        public int iGoldForWxVip;
        public static readonly uint VERSION_iSeason=(uint)16;
        public int iSeason;
        public static readonly uint VERSION_stSpecialReviveConfig=(uint)16;
        /// <summary>
        /// A second ReviveConfig instance, separate from stReviveConfig. It is serialized last.
        /// </summary>
        public ReviveConfig stSpecialReviveConfig = new ReviveConfig();


        /// <summary>
        /// Reassigns the same zeroes and fresh objects the field initializers already set, so the
        /// order of these lines does not matter. iPVPPointConsume ends up 0 here, while construct
        /// sets it to 100, so a new object and a constructed one differ in that member.
        /// </summary>
        public CommonCfg()
        {
            this.iWaitChargeModule = 0;
            this.iInviteProbability1 = 0;
            this.szIOSRankUrl = new byte[256];
            this.iGoldForWxVip = 0;
            this.iReviveGemConsume = 0;
            this.iMaxInviteLowPerDay = 0;
            this.iMaxInviteUpPerDay = 0;
            this.stNewFlagCfg = new NewFlagCfg();
            this.stFPSControlParam = new FPSControlParam();
            this.stPVEXConfig = new PVEXConfig();
            this.iInviteFriendSplit = 0;
            this.iPVPPointConsume = 0;
            this.stChallengereward = new CSCommonRewardAttributeStruct();
            this.stUrlList = new UrlList();
            this.iAutoUseProp = 0;
            this.iInviteCondition2 = 0;
            this.iSeason = 0;
            this.iInviteGameTimesLimit = 0;
            this.iActConsume = 0;
            this.iGoldForQQVip = 0;
            this.iInviteCondition1 = 0;
            this.iGoldForRankUp = 0;
            this.szChargePF = new byte[256];
            this.iMaxActPerDay = 0;
            this.stReviveConfig = new ReviveConfig();
            this.stSpecialReviveConfig = new ReviveConfig();
        }

        /// <summary>
        /// Resets the scalars and runs construct on each nested struct in declaration order,
        /// returning the first nested error. The two string buffers are not touched and keep their
        /// current bytes. If a nested construct fails, the later nested structs and the scalars
        /// assigned after it (iPVPPointConsume, iGoldForWxVip, iSeason) keep their previous values.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.iActConsume = 0;
            this.iGoldForRankUp = 0;
            this.iGoldForQQVip = 0;
            this.iMaxActPerDay = 0;
            this.iMaxInviteLowPerDay = 0;
            this.iMaxInviteUpPerDay = 0;
            this.iInviteFriendSplit = 0;
            this.iInviteCondition1 = 0;
            this.iInviteCondition2 = 0;
            this.iInviteGameTimesLimit = 0;
            this.iInviteProbability1 = 0;
            this.iAutoUseProp = 0;
            this.iWaitChargeModule = 0;
            this.iReviveGemConsume = 0;
            // The nested structs are reset in the same order pack writes them. The order only
            // affects which error is reported first and how far the reset got.
            iRet = this.stUrlList.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = this.stReviveConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = this.stPVEXConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = this.stNewFlagCfg.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = this.stFPSControlParam.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Default of 100. unpack and load assign the same value when the cut version is below
            // 15.
            this.iPVPPointConsume = 100;
            iRet = this.stChallengereward.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            this.iGoldForWxVip = 0;
            this.iSeason = 0;
            iRet = this.stSpecialReviveConfig.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// Raw-array overload. It rejects a null or empty array, or a size larger than the array,
        /// then packs through a TdrWriteBuf limited to size bytes. Only on success does it assign
        /// buffer (to the array getBeginPtr returns) and usedSize (to the bytes written); on
        /// failure this method assigns neither.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // size caps how many bytes the writer may use. A size smaller than the encoded record
            // makes a later write return its error instead of a partial success.
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        /// <summary>
        /// Writes members in a fixed order that unpack and load read back in the same sequence.
        /// Adding, removing or reordering a write needs the same change on both read paths, or
        /// every later member is misread. Errors return at once and leave a partly filled buffer.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Normalizes the cut version. 0 means current, and values above CURRVERSION are
            // clamped: cutVer 20 becomes 16, while cutVer 13 stays 13 and drops the version-15 and
            // version-16 members.
            if ((0 == cutVer) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The three leading ints are written unconditionally, one writeInt32 each, before the
            // first string.
            iRet = destBuf.writeInt32(this.iActConsume);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iGoldForRankUp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iGoldForQQVip);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Length-prefixed string. The code records where the 4-byte prefix goes, reserves it,
            // writes the string and a zero terminator, then returns to that position and writes
            // the byte count produced after it.
            int iCurPos1 = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Start of the string body. The prefix counts from here, so it covers the text and
            // terminator but not its own four bytes.
            int iCurPos2 = destBuf.getUsedSize();
            int realCount0 = TdrTypeUtil.cstrlen(this.szChargePF);
            // 256 or more bytes before the terminator would leave no room for the zero within the
            // 256-byte field. The pack fails here rather than truncating, and nothing of the
            // string is written yet apart from the reserved prefix.
            if (realCount0 >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szChargePF, realCount0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Explicit terminator. unpack requires the last counted byte to be zero, so without
            // this write every packed string would fail to read back.
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Bytes written since iCurPos2. If writeCString emits exactly the three bytes of a
            // three-byte string, the terminator makes this 4, and 4 is stored in the reserved slot
            // at iCurPos1.
            int iCurLen1 = destBuf.getUsedSize() - iCurPos2;
            // Back-fills the reserved slot by absolute position. This relies on iCurPos1 still
            // pointing at the space reserved before the body.
            iRet = destBuf.writeUInt32((uint)iCurLen1, iCurPos1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Lies between the two strings. Its offset therefore depends on the first string's
            // length.
            iRet = destBuf.writeInt32(this.iMaxActPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Same prefix-and-backfill scheme as szChargePF, using its own positions iCurPos3 and
            // iCurPos4.
            int iCurPos3 = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int iCurPos4 = destBuf.getUsedSize();
            int realCount1 = TdrTypeUtil.cstrlen(this.szIOSRankUrl);
            if (realCount1 >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szIOSRankUrl, realCount1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int iCurLen2 = destBuf.getUsedSize() - iCurPos4;
            // The prefix for szIOSRankUrl goes at iCurPos3, not iCurPos1. Mixing up the saved
            // positions would overwrite the first string's prefix.
            iRet = destBuf.writeUInt32((uint)iCurLen2, iCurPos3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Seven unconditional ints follow, ending with iInviteProbability1. They belong to the
            // base layout present at every cut version.
            iRet = destBuf.writeInt32(this.iMaxInviteLowPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iMaxInviteUpPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iInviteFriendSplit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iInviteCondition1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iInviteCondition2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iInviteGameTimesLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iInviteProbability1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // From here, each member is written only when cutVer reaches its VERSION constant.
            // With cutVer 12, the three version-11 ints, stUrlList and stReviveConfig are written,
            // and everything from stPVEXConfig onward is left out. A reader must pass the same cut
            // version to stay aligned, since nothing in the stream records it.
            if (VERSION_iAutoUseProp <= cutVer)
            {
                iRet = destBuf.writeInt32(this.iAutoUseProp);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Version 11, same as iAutoUseProp, so both are written or both omitted together.
            if (VERSION_iWaitChargeModule <= cutVer)
            {
                iRet = destBuf.writeInt32(this.iWaitChargeModule);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_iReviveGemConsume <= cutVer)
            {
                iRet = destBuf.writeInt32(this.iReviveGemConsume);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Nested structs receive the normalized cutVer, never the raw argument. A caller's 0
            // reaches them as 16.
            if (VERSION_stUrlList <= cutVer)
            {
                iRet = this.stUrlList.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_stReviveConfig <= cutVer)
            {
                iRet = this.stReviveConfig.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Version 13. With cutVer 12 the stream ends after stReviveConfig.
            if (VERSION_stPVEXConfig <= cutVer)
            {
                iRet = this.stPVEXConfig.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_stNewFlagCfg <= cutVer)
            {
                iRet = this.stNewFlagCfg.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_stFPSControlParam <= cutVer)
            {
                iRet = this.stFPSControlParam.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Version gates only skip members; they never reorder them. With cutVer 15, the stream
            // ends after stChallengereward.
            if (VERSION_iPVPPointConsume <= cutVer)
            {
                iRet = destBuf.writeInt32(this.iPVPPointConsume);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_stChallengereward <= cutVer)
            {
                iRet = this.stChallengereward.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // The version-16 members are written only for the current layout.
            if (VERSION_iGoldForWxVip <= cutVer)
            {
                iRet = destBuf.writeInt32(this.iGoldForWxVip);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_iSeason <= cutVer)
            {
                iRet = destBuf.writeInt32(this.iSeason);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Last member on the wire. A full version-16 record ends after this struct's own
            // encoding.
            if (VERSION_stSpecialReviveConfig <= cutVer)
            {
                iRet = this.stSpecialReviveConfig.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Every failure returned earlier, so this is TDR_NO_ERROR.
            return iRet;
        }

        /// <summary>
        /// Raw-array overload with the same argument checks as pack, reading through a TdrReadBuf
        /// limited to size bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is assigned even when unpacking failed, so on error it holds the reader's
            // position at the point of failure rather than a full record length.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads straight into this object's members, in the order pack wrote them. Nothing is
        /// rolled back: after an error, members already read hold new values and later ones keep
        /// old values, so a failed unpack can leave a mix of both.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Same normalization as pack. This method reads no version from the stream, so it
            // depends on the caller passing the cut version used when packing.
            if ((0 == cutVer) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iActConsume);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iGoldForRankUp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iGoldForQQVip);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Each string is read as a 4-byte length prefix followed by that many bytes, which
            // must include the terminator.
            uint iCurLen0 = 0;
            iRet = srcBuf.readUInt32(ref iCurLen0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // A prefix larger than the remaining input fails before any string bytes are read. It
            // is compared as a long so a large unsigned value is not misjudged.
            if ((long)iCurLen0 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            // A prefix longer than the destination array fails. For the 256-byte array, a prefix
            // of exactly 256 is still accepted: 255 text bytes plus the terminator, the same limit
            // pack enforces.
            if ((int)iCurLen0 > this.szChargePF.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            // A zero prefix is rejected because even an empty string carries its terminator. The
            // shortest valid prefix is 1, which reads back as an empty string.
            if (1 > iCurLen0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            iRet = srcBuf.readCString(ref this.szChargePF, (int)iCurLen0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The last counted byte must be the zero terminator. Index iCurLen0 - 1 is in range
            // because the prefix was checked to be between 1 and the array length.
            if (0 != this.szChargePF[iCurLen0 - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // Requires TdrTypeUtil.cstrlen of the buffer plus one to equal the prefix. This
            // mirrors pack, which measures the string with the same call and then writes it
            // followed by a single zero. Any other relation between the prefix and the content is
            // reported as TDR_ERR_STR_LEN_CONFLICT.
            int realLen0 = TdrTypeUtil.cstrlen(this.szChargePF) + 1;
            if (iCurLen0 != realLen0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // Read only after the whole first string has been validated, so a bad string stops the
            // read before this member changes.
            iRet = srcBuf.readInt32(ref this.iMaxActPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Second string, with the same checks in the same order as szChargePF.
            uint iCurLen1 = 0;
            iRet = srcBuf.readUInt32(ref iCurLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if ((long)iCurLen1 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if ((int)iCurLen1 > this.szIOSRankUrl.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            if (1 > iCurLen1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            // The length passed is the prefix, not 256, so only the counted bytes are consumed
            // from the stream.
            iRet = srcBuf.readCString(ref this.szIOSRankUrl, (int)iCurLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if (0 != this.szIOSRankUrl[iCurLen1 - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // Same consistency rule as realLen0: the length measured by cstrlen plus the
            // terminator must match the prefix exactly.
            int realLen1 = TdrTypeUtil.cstrlen(this.szIOSRankUrl) + 1;
            if (iCurLen1 != realLen1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // Base-layout ints, read unconditionally in the order pack wrote them.
            iRet = srcBuf.readInt32(ref this.iMaxInviteLowPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iMaxInviteUpPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteFriendSplit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteCondition1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteCondition2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteGameTimesLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteProbability1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // For gated members, an older stream resets the member to its default instead of
            // leaving a stale value. After reading a cut-11 stream, for example, the version-12
            // and later members match what construct would set.
            if (VERSION_iAutoUseProp <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iAutoUseProp);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iAutoUseProp = 0;
            }
            
            if (VERSION_iWaitChargeModule <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iWaitChargeModule);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iWaitChargeModule = 0;
            }
            
            if (VERSION_iReviveGemConsume <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iReviveGemConsume);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iReviveGemConsume = 0;
            }
            
            // A nested struct missing from an older stream is rebuilt with construct. A failure
            // there is returned just like a read error.
            if (VERSION_stUrlList <= cutVer)
            {
                iRet = this.stUrlList.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stUrlList.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_stReviveConfig <= cutVer)
            {
                iRet = this.stReviveConfig.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stReviveConfig.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Below version 13, stPVEXConfig, stNewFlagCfg and stFPSControlParam are all rebuilt
            // with construct and none of their bytes are consumed.
            if (VERSION_stPVEXConfig <= cutVer)
            {
                iRet = this.stPVEXConfig.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stPVEXConfig.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_stNewFlagCfg <= cutVer)
            {
                iRet = this.stNewFlagCfg.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stNewFlagCfg.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_stFPSControlParam <= cutVer)
            {
                iRet = this.stFPSControlParam.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stFPSControlParam.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_iPVPPointConsume <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iPVPPointConsume);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                // Set to 100, not 0, matching construct's default for this member.
                this.iPVPPointConsume = 100;
            }
            
            if (VERSION_stChallengereward <= cutVer)
            {
                iRet = this.stChallengereward.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stChallengereward.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_iGoldForWxVip <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iGoldForWxVip);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iGoldForWxVip = 0;
            }
            
            // Version 16. Streams cut at 15 or lower leave this at 0.
            if (VERSION_iSeason <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iSeason);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iSeason = 0;
            }
            
            // Last member. With cutVer 16, a successful read ends here and srcBuf's used size
            // covers the whole record.
            if (VERSION_stSpecialReviveConfig <= cutVer)
            {
                iRet = this.stSpecialReviveConfig.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stSpecialReviveConfig.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            return iRet;
        }

        /// <summary>
        /// Same argument checks and usedSize behaviour as the raw-array unpack, but it calls load.
        /// </summary>
        public TdrError.ErrorType load(ref byte[]buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads the same member sequence as unpack but without length prefixes, taking each string
        /// as a 256-byte block. The layouts pack and load use for strings differ, so bytes from one
        /// cannot be read by the other.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called on the caller's reader, which is passed by ref, before anything else
            // including the cut-version check. Whatever it changes carries over to the caller even
            // when load fails early.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // From here the integer order matches unpack. Only the string handling and the nested
            // loads differ.
            iRet = srcBuf.readInt32(ref this.iActConsume);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iGoldForRankUp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iGoldForQQVip);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Reads with the full 256-byte array size as the length. There is no prefix, and none
            // of unpack's terminator or length-conflict checks are applied. Every later member is
            // read from after this block.
            iRet = srcBuf.readCString(ref this.szChargePF, 256);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Read after the fixed-size string block. Its position depends on the 256-byte string
            // read, not on the length of the text.
            iRet = srcBuf.readInt32(ref this.iMaxActPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Second fixed 256-byte string, handled exactly like szChargePF.
            iRet = srcBuf.readCString(ref this.szIOSRankUrl, 256);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iMaxInviteLowPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iMaxInviteUpPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteFriendSplit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteCondition1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteCondition2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteGameTimesLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iInviteProbability1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Version gates and defaults match unpack, including 100 for iPVPPointConsume.
            if (VERSION_iAutoUseProp <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iAutoUseProp);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iAutoUseProp = 0;
            }
                        
            if (VERSION_iWaitChargeModule <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iWaitChargeModule);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iWaitChargeModule = 0;
            }
                    
            if (VERSION_iReviveGemConsume <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iReviveGemConsume);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iReviveGemConsume = 0;
            }
                    
            // Nested structs are read through their own load, with the same normalized cut
            // version.
            if (VERSION_stUrlList <= cutVer)
            {
                iRet = this.stUrlList.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stUrlList.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
                        
            if (VERSION_stReviveConfig <= cutVer)
            {
                iRet = this.stReviveConfig.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stReviveConfig.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
                    
            if (VERSION_stPVEXConfig <= cutVer)
            {
                iRet = this.stPVEXConfig.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stPVEXConfig.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
                    
            if (VERSION_stNewFlagCfg <= cutVer)
            {
                iRet = this.stNewFlagCfg.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stNewFlagCfg.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
                    
            if (VERSION_stFPSControlParam <= cutVer)
            {
                iRet = this.stFPSControlParam.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stFPSControlParam.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Version 15. Older cut versions get 100 here, as in unpack and construct.
            if (VERSION_iPVPPointConsume <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iPVPPointConsume);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iPVPPointConsume = 100;
            }
            
            if (VERSION_stChallengereward <= cutVer)
            {
                iRet = this.stChallengereward.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stChallengereward.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            if (VERSION_iGoldForWxVip <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iGoldForWxVip);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iGoldForWxVip = 0;
            }
            
            if (VERSION_iSeason <= cutVer)
            {
                iRet = srcBuf.readInt32(ref this.iSeason);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                this.iSeason = 0;
            }
            
            // Last member. A version-16 load ends after this struct's load.
            if (VERSION_stSpecialReviveConfig <= cutVer)
            {
                iRet = this.stSpecialReviveConfig.load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            else
            {
                iRet = this.stSpecialReviveConfig.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // Every failure returned earlier, so this is TDR_NO_ERROR.
            return iRet;
        }

        /// <summary>
        /// Renders into a fresh TdrVisualBuf and returns its text through buffer. The text is
        /// returned even if an error stopped rendering partway, so buffer can hold partial output.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints every member in declaration order, whatever the version. Ints use the {0:d}
        /// format, the byte strings go through printString, and each nested struct is printed as a
        /// labelled entry followed by its own visualize output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A failed print returns at once, so later members are missing from the output.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActConsume]", "{0:d}", this.iActConsume);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldForRankUp]", "{0:d}", this.iGoldForRankUp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldForQQVip]", "{0:d}", this.iGoldForQQVip);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Strings go through printString with the raw 256-byte array rather than a converted
            // string.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szChargePF]", this.szChargePF);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxActPerDay]", "{0:d}", this.iMaxActPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIOSRankUrl]", this.szIOSRankUrl);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxInviteLowPerDay]", "{0:d}", this.iMaxInviteLowPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxInviteUpPerDay]", "{0:d}", this.iMaxInviteUpPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInviteFriendSplit]", "{0:d}", this.iInviteFriendSplit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInviteCondition1]", "{0:d}", this.iInviteCondition1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInviteCondition2]", "{0:d}", this.iInviteCondition2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInviteGameTimesLimit]", "{0:d}", this.iInviteGameTimesLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInviteProbability1]", "{0:d}", this.iInviteProbability1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAutoUseProp]", "{0:d}", this.iAutoUseProp);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWaitChargeModule]", "{0:d}", this.iWaitChargeModule);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReviveGemConsume]", "{0:d}", this.iReviveGemConsume);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Labels the nested struct before its members are printed. The true argument is passed
            // for every nested-struct label.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stUrlList]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // A negative indent is passed unchanged to nested structs; otherwise they get one more
            // level. For example, indent 2 prints the stUrlList label at 2 and its members at 3,
            // while indent -1 keeps both at -1.
            if (0 > indent)
            {
                iRet = this.stUrlList.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stUrlList.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stReviveConfig]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if (0 > indent)
            {
                iRet = this.stReviveConfig.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stReviveConfig.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPVEXConfig]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if (0 > indent)
            {
                iRet = this.stPVEXConfig.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stPVEXConfig.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stNewFlagCfg]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if (0 > indent)
            {
                iRet = this.stNewFlagCfg.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stNewFlagCfg.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFPSControlParam]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if (0 > indent)
            {
                iRet = this.stFPSControlParam.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stFPSControlParam.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Scalar placed between nested structs, printed at this object's own indent level.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPVPPointConsume]", "{0:d}", this.iPVPPointConsume);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stChallengereward]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if (0 > indent)
            {
                iRet = this.stChallengereward.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stChallengereward.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldForWxVip]", "{0:d}", this.iGoldForWxVip);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSeason]", "{0:d}", this.iSeason);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Last nested struct, handled with the same indent rule as stUrlList.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stSpecialReviveConfig]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            if (0 > indent)
            {
                iRet = this.stSpecialReviveConfig.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stSpecialReviveConfig.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Every failure returned earlier, so this is TDR_NO_ERROR.
            return iRet;
        }
    
        /// <summary>
        /// Checks only that the array is non-empty and that size fits, then delegates. The result
        /// is never TDR_NO_ERROR, and sizeInfo is not assigned on any path.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[]buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
    
        /// <summary>
        /// Ignores srcBuf and returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading anything.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
