/*
 * Holds one record of miscellaneous game settings and converts it between object fields and TDR
 * byte buffers. pack writes every field in declaration order into a TdrWriteBuf. unpack reads the
 * same order back, and its three byte strings carry length prefixes. load reads a layout where
 * each string fills its whole array. Each byte[] overload checks the array, wraps it in a read or
 * write buffer and calls the buffer overload; that overload clamps cutVer and passes it on to the
 * three nested DefaultPetHelper entries. visualize renders the fields as text, and every routine
 * stops at the first TdrError code that is not TDR_NO_ERROR and returns it.
 */
using System;
using tsf4g_tdr_csharp;

namespace RESINFO
{
    // GameMiscData的元数据描述
    public class GameMiscData : tsf4g_csharp_interface
    {
        /// <summary>
        /// iLuckyInitScore through iLuckyMaxRoundInterval are the Int32 values that open the
        /// stream: pack writes them first and unpack, load and visualize take them in the same
        /// order. The stream carries values only, with no names, so inserting, removing or
        /// reordering a field means moving its call in all four methods in the same way; otherwise
        /// every later value lands in the wrong field.
        /// </summary>
        public System.Int32 iLuckyInitScore;
        public System.Int32 iLuckyDeltaScore;
        public System.Int32 iLuckyMinRoundInterval;
        public System.Int32 iLuckyMaxRoundInterval;
        /// <summary>
        /// The six Role floats go out with writeFloat and come back with readFloat. visualize
        /// prints them with the {0:g} format, so 1.5 appears as 1.5 and a whole value such as 100
        /// appears without a decimal part.
        /// </summary>
        public float fRoleMaxHP;
        public float fRoleMaxBulletDamage;
        public float fRoleMaxScoreAdditive;
        public float fRoleMaxGoldAdditive;
        public float fRoleMaxRoleDamage;
        public float fRoleMaxPetDamage;
        /// <summary>
        /// This pair is separate from iLuckyMinRoundInterval and iLuckyMaxRoundInterval above and
        /// has its own two Int32 slots after fRoleMaxPetDamage, so a value set in one pair is never
        /// read from the other.
        /// </summary>
        public System.Int32 iLuckRoundMinRoundInterval;
        public System.Int32 iLuckRoundMaxRoundInterval;
        /// <summary>
        /// The four Pet floats end the first run of scalars. After fPetMaxIdleAttack the stream
        /// moves on to the three nested DefaultPetHelper records, and where every later field lands
        /// depends on how much those records write.
        /// </summary>
        public float fPetMaxScoreAdditive;
        public float fPetMaxCoinAdditive;
        public float fPetMaxAttack;
        public float fPetMaxIdleAttack;
        /// <summary>
        /// The constructor fixes this array at three entries. pack, unpack and load each walk
        /// indices 0 to 2 and hand the clamped cutVer to the element's own method, so the count is
        /// not stored in the stream. A replacement array must hold at least three non-null entries
        /// for those methods; only visualize skips null entries.
        /// </summary>
        public DefaultPetHelper[] astDefaultPetHelper;
        /// <summary>
        /// iHeartRecoverTime is the first scalar after the nested records. Its position depends on
        /// the bytes the three DefaultPetHelper entries consume, and that is settled by that type's
        /// own pack, unpack and load.
        /// </summary>
        public System.Int32 iHeartRecoverTime;
        /// <summary>
        /// Four float coefficients that are carried with the float calls and printed with {0:g}.
        /// Nothing in this class checks their range, so any float value, including a negative one,
        /// passes through pack and unpack unchanged.
        /// </summary>
        public float fPetHelpFeeCoe;
        public float fPetHelpProfitCoe;
        public float fPetScoreCoe;
        public float fInvitedPetScoreCoe;
        /// <summary>
        /// These two are UInt32 and use the unsigned read and write calls, so values above
        /// Int32.MaxValue are kept in their own type. visualize prints them with {0:d}, the same
        /// format used for the signed fields.
        /// </summary>
        public System.UInt32 dwArkGoldCD;
        public System.UInt32 dwArkDiaCD;
        /// <summary>
        /// The constructor creates this array with three elements. Exactly three Int32 values are
        /// written and read at this point in the stream, with no count in front of them. An array
        /// shorter than three makes those loops throw IndexOutOfRangeException, and any element
        /// past index 2 is ignored.
        /// </summary>
        public System.Int32[] RebornEvents;
        /// <summary>
        /// Three floats that sit between RebornEvents and the run of Int32 fields. Like the other
        /// floats they are printed with {0:g}.
        /// </summary>
        public float fLowHPPercent;
        public float fBulletScoreCoe;
        public float fBonusMonsterScoreCoe;
        /// <summary>
        /// Six Int32 values carried with the signed calls. The next field, dwPackageCapacity,
        /// switches to the unsigned calls.
        /// </summary>
        public System.Int32 iCharacterRebornBuff;
        public System.Int32 iMaxSwingNum;
        public System.Int32 iBuySwingLimit;
        public System.Int32 iGetFriendSwingLimit;
        public System.Int32 iPVESwingCost;
        public System.Int32 iSwingSendInterval;
        /// <summary>
        /// An unsigned 32-bit slot placed just ahead of the only single-byte fields in the record.
        /// </summary>
        public System.UInt32 dwPackageCapacity;
        /// <summary>
        /// These four Byte fields are the only one-byte values in the record and are carried with
        /// writeUInt8 and readUInt8. visualize prints them as two hex digits, so a value of 10
        /// shows as 0x0a and 255 as 0xff.
        /// </summary>
        public System.Byte bTenDiaArkPriorityInitValue;
        public System.Byte bTenGoldArkPriorityInitValue;
        public System.Byte bGoldArkMust;
        public System.Byte bDiaArkMust;
        /// <summary>
        /// dwDecomposeGold is unsigned and the iArkGoldCnt after it is signed. Each slot keeps its
        /// own call pair, so changing either field's type means changing its write in pack and its
        /// reads in unpack and load together.
        /// </summary>
        public System.UInt32 dwDecomposeGold;
        public System.Int32 iArkGoldCnt;
        /// <summary>
        /// Two unsigned values that are read and written back to back. visualize prints them as
        /// plain decimal numbers.
        /// </summary>
        public System.UInt32 dwBlackMarketRefreshTime;
        public System.UInt32 dwPVPShopRefreshTime;
        /// <summary>
        /// Three unsigned values stored consecutively. Nothing in this class relates them to one
        /// another or checks their order.
        /// </summary>
        public System.UInt32 dwBombShackleLevel;
        public System.UInt32 dwSuperBombShackleLevel;
        public System.UInt32 dwStarBombShackleLevel;
        /// <summary>
        /// Four unsigned counters in a fixed block. Nothing here checks or limits them, so any
        /// UInt32 value, including 0, round-trips as given.
        /// </summary>
        public System.UInt32 dwDailyClassicDropCnt;
        public System.UInt32 dwClassicRebornCnt;
        public System.UInt32 dwDailyBossStageCnt;
        public System.UInt32 dwDailyInfiniteModeCnt;
        /// <summary>
        /// Six unsigned limit fields in a fixed block, followed by dwPVPPayLimitRankScore. Every
        /// method walks them in the declared order.
        /// </summary>
        public System.UInt32 dwClassicModeLimitStage;
        public System.UInt32 dwPVPModeLimitStage;
        public System.UInt32 dwBossModeLimitStage;
        public System.UInt32 dwMoneyModeLimitStage;
        public System.UInt32 dwMakeItemLimitStage;
        public System.UInt32 dwStarsLimitStage;
        public System.UInt32 dwPVPPayLimitRankScore;
        /// <summary>
        /// Five Int32 values carried with the signed calls. Negative values are accepted and
        /// returned unchanged.
        /// </summary>
        public System.Int32 iBuySpiritStoneLimit;
        public System.Int32 iBuyHonorLimit;
        public System.Int32 iBuyTicketLimit;
        public System.Int32 iRegisterItemID;
        public System.Int32 iRegisterItemCnt;
        /// <summary>
        /// A single float between unsigned runs. It must keep the float calls in pack, unpack and
        /// load, or the four bytes in its slot are read with a different type.
        /// </summary>
        public float fFirstDiaOneArkSaleOff;
        /// <summary>
        /// Ten unsigned values carried with writeUInt32 and readUInt32, ending at
        /// dwFreeChangeBossCnt. After them the record switches back to signed Int32 fields.
        /// </summary>
        public System.UInt32 dwPVPRebornCnt;
        public System.UInt32 dwClassicMaxGainDiamond;
        public System.UInt32 dwSigninCost;
        public System.UInt32 dwTurnTableCnt;
        public System.UInt32 dwTurnTableBaseGold;
        public System.UInt32 dwCoinGunnerDailyLimit;
        public System.UInt32 dwCoinZealotDailyLimit;
        public System.UInt32 dwWeekVipDiamond;
        public System.UInt32 dwMonthVipDiamond;
        public System.UInt32 dwFreeChangeBossCnt;
        /// <summary>
        /// The long Int32 run from iSlotMachineCDTime to iPartnerStrangerGotAward. Every value is
        /// written, read and printed in declaration order, with no per-field checks.
        /// </summary>
        public System.Int32 iSlotMachineCDTime;
        public System.Int32 iSlotMachineCDLink;
        public System.Int32 iColorIncrAtck;
        public System.Int32 iColorIncrWeight;
        public System.Int32 iDamageVoiceP;
        public System.Int32 iCardExchange;
        public System.Int32 iHeartbeatInterval;
        public System.Int32 iNoLimitWorld;
        public System.Int32 iBranchWorldBegin;
        public System.Int32 iBranchWorldEnd;
        public System.Int32 iHasSixthShapeshift;
        public System.Int32 iFriendSameColorEnergyRate;
        public System.Int32 iFriendDifferentColorEnergyRate;
        public System.Int32 iStrangerSameColorEnergyRate;
        public System.Int32 iStrangerDifferentColorEnergyRate;
        public System.Int32 iIsPuzzleOpen;
        public System.Int32 iPartnerFriendGotAward;
        public System.Int32 iPartnerStrangerGotAward;
        /// <summary>
        /// A float stored apart from fLowHPPercent, whose name differs only in case. The two occupy
        /// different slots and are never copied into each other.
        /// </summary>
        public float fLowHpWarningValue;
        /// <summary>
        /// The last scalar before the first string. In the unpack layout, the 4-byte length prefix
        /// of szResetChallengeCost follows it directly.
        /// </summary>
        public System.Int32 iMaxMainSceneNo;
        /// <summary>
        /// A 32-byte buffer holding a byte string that ends in a zero terminator. pack sends at
        /// most 31 bytes plus the terminator behind a 4-byte length prefix. unpack accepts a prefix
        /// between 1 and the array length and checks the terminator, while load reads a fixed
        /// 32-byte block with no prefix.
        /// </summary>
        public System.Byte[] szResetChallengeCost;
        /// <summary>
        /// Seven Int32 values in numeric order. They are written and read as consecutive slots, so
        /// none can be removed without shifting the rest.
        /// </summary>
        public System.Int32 iRare1_BTLevel;
        public System.Int32 iRare2_BTLevel;
        public System.Int32 iRare3_BTLevel;
        public System.Int32 iRare4_BTLevel;
        public System.Int32 iRare5_BTLevel;
        public System.Int32 iRare6_BTLevel;
        public System.Int32 iRare7_BTLevel;
        /// <summary>
        /// An Int32 slot between the Rare levels and szLogUrl. In the unpack layout, szLogUrl's
        /// length prefix follows it.
        /// </summary>
        public System.Int32 iIsOpenBirthday;
        /// <summary>
        /// A 128-byte string buffer with the same rules as szResetChallengeCost, scaled up. pack
        /// accepts at most 127 bytes before the terminator, and load reads 128 bytes in one block.
        /// </summary>
        public System.Byte[] szLogUrl;
        /// <summary>
        /// The only scalar between the second and third strings, so in the unpack layout its
        /// position depends on the length of szLogUrl.
        /// </summary>
        public System.Int32 iHUGOpenFourthly;
        /// <summary>
        /// A 32-byte string buffer handled like szResetChallengeCost: at most 31 bytes plus the
        /// terminator in pack, and a fixed 32-byte block in load.
        /// </summary>
        public System.Byte[] szWeekAwardOpen;
        /// <summary>
        /// The last two Int32 fields. With the unpack layout they follow a string of variable
        /// length, so their offset changes with the content of all three strings.
        /// </summary>
        public System.Int32 iGatherItemSpeed;
        public System.Int32 iGatherItemDropSpeed;

        /// <summary>
        /// Allocates each array member at the size the serializers expect: three DefaultPetHelper
        /// objects, three reborn events, and string buffers of 32, 128 and 32 bytes. Scalar fields
        /// keep their default values. The fixed sizes matter because pack and load use the literals
        /// 3, 32 and 128 rather than the arrays' lengths.
        /// </summary>
        public GameMiscData()
        {
            astDefaultPetHelper = new DefaultPetHelper[3];
            // Each slot gets its own instance, so the pack, unpack and load loops can call into
            // all three entries without a null check.
            for (int i = 0;i<3;i++ )
            {
                astDefaultPetHelper[i] = new DefaultPetHelper();  
            }
            RebornEvents = new System.Int32[3];
            szResetChallengeCost = new System.Byte[32];
            szLogUrl = new System.Byte[128];
            szWeekAwardOpen = new System.Byte[32];
        }
        
        /// <summary>
        /// Changes no field and returns TDR_NO_ERROR. It does not reset values, so calling it after
        /// unpack keeps the data that was read.
        /// </summary>
        public TdrError.ErrorType construct()
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Byte-array entry point for packing. A null or empty array, or a size larger than the
        /// array, returns TDR_ERR_INVALID_BUFFER_PARAMETER before anything is written. Otherwise it
        /// wraps the array in a TdrWriteBuf of the given size and calls the buffer overload. buffer
        /// and usedSize change only when that call succeeds; on any error the caller's reference
        /// and usedSize keep their previous values.
        /// </summary>
        public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf( ref buffer, size );    

            // cutVer is passed through unchanged; the clamping to the supported range happens
            // inside the buffer overload.
            TdrError.ErrorType iRet =  pack( ref destBuf, cutVer );

            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer is reassigned from getBeginPtr rather than assumed unchanged, so the
                // caller should keep using the reference returned through this parameter.
                buffer = destBuf.getBeginPtr();
                // usedSize becomes the count the write buffer reports after the last field, which
                // is the length of the packed record.
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        /// <summary>
        /// Writes every field into destBuf in declaration order and returns the first error
        /// reported. Fields written before that point stay in destBuf. In this method only the
        /// three string checks reject a value because of its content; every other failure comes
        /// from destBuf or from a nested DefaultPetHelper pack.
        /// </summary>
        public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. With both constants at
            // 1, a request of 0 becomes 1, a request of 7 becomes 1 and a request of 1 stays 1, so
            // the next check only comes into play if BASEVERSION is raised above 1.
            if ( 0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION ;
            }

            // A version below BASEVERSION is refused before any byte is written, so this error
            // leaves destBuf exactly as the caller passed it.
            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each write returns a TdrError code, and the method returns at the first one that is
            // not TDR_NO_ERROR. The same check follows every write below, so no later field is
            // written after a failure.
            iRet = destBuf.writeInt32( iLuckyInitScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iLuckyDeltaScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iLuckyMinRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iLuckyMaxRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Floats use writeFloat. These calls take only the value, with no name or type marker,
            // so the reader must use the same call sequence to stay aligned.
            iRet = destBuf.writeFloat( fRoleMaxHP );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fRoleMaxBulletDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fRoleMaxScoreAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fRoleMaxGoldAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fRoleMaxRoleDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fRoleMaxPetDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iLuckRoundMinRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iLuckRoundMaxRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fPetMaxScoreAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fPetMaxCoinAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fPetMaxAttack );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fPetMaxIdleAttack );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The loop count 3 is a literal, not the array's length, so the stream always holds
            // three nested records here whatever the array was replaced with.
            for(int i = 0; i<3; i++)
            {
                // The clamped cutVer, not the caller's original value, is passed down, so each
                // nested record is packed at the same version as this one. An error from any entry
                // stops the loop and is returned as it is.
                iRet = astDefaultPetHelper[i].pack( ref destBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            iRet = destBuf.writeInt32( iHeartRecoverTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fPetHelpFeeCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fPetHelpProfitCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fPetScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fInvitedPetScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The first unsigned fields in the stream; writeUInt32 is used so the value keeps its
            // UInt32 type.
            iRet = destBuf.writeUInt32( dwArkGoldCD );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwArkDiaCD );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Writes RebornEvents[0], [1] and [2] in turn, with no count in front. unpack and load
            // rely on the same fixed three.
            for(int i = 0; i<3; i++)
            {
                iRet = destBuf.writeInt32( RebornEvents[i] );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            iRet = destBuf.writeFloat( fLowHPPercent );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fBulletScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fBonusMonsterScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iCharacterRebornBuff );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iMaxSwingNum );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iBuySwingLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iGetFriendSwingLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iPVESwingCost );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iSwingSendInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwPackageCapacity );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Byte fields go out with writeUInt8; they are the only one-byte writes in this
            // method, which matters for anyone computing field offsets by hand.
            iRet = destBuf.writeUInt8( bTenDiaArkPriorityInitValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8( bTenGoldArkPriorityInitValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8( bGoldArkMust );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8( bDiaArkMust );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwDecomposeGold );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iArkGoldCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwBlackMarketRefreshTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwPVPShopRefreshTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwSuperBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwStarBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwDailyClassicDropCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwClassicRebornCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwDailyBossStageCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwDailyInfiniteModeCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwClassicModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwPVPModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwBossModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwMoneyModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwMakeItemLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwStarsLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwPVPPayLimitRankScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iBuySpiritStoneLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iBuyHonorLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iBuyTicketLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRegisterItemID );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRegisterItemCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // A float in the middle of integer fields; its writeFloat call must stay paired with
            // readFloat at the same position in unpack and load.
            iRet = destBuf.writeFloat( fFirstDiaOneArkSaleOff );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwPVPRebornCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwClassicMaxGainDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwSigninCost );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwTurnTableCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwTurnTableBaseGold );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwCoinGunnerDailyLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwCoinZealotDailyLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwWeekVipDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwMonthVipDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32( dwFreeChangeBossCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iSlotMachineCDTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iSlotMachineCDLink );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iColorIncrAtck );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iColorIncrWeight );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iDamageVoiceP );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iCardExchange );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iHeartbeatInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iNoLimitWorld );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iBranchWorldBegin );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iBranchWorldEnd );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iHasSixthShapeshift );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iFriendSameColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iFriendDifferentColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iStrangerSameColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iStrangerDifferentColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iIsPuzzleOpen );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iPartnerFriendGotAward );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iPartnerStrangerGotAward );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeFloat( fLowHpWarningValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iMaxMainSceneNo );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Start of the length-prefixed string layout. usedSizePos_0 records where the 4-byte
            // prefix goes, and reserve(4) moves past that slot so the string bytes can be written
            // before their length is known.
            int usedSizePos_0 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // addBytes_0 first holds the position just after the reserved prefix. At the end it
            // becomes the number of bytes written from there, which leaves out the four prefix
            // bytes.
            int addBytes_0 = destBuf.getUsedSize();
            int  iStrLen_0 = TdrTypeUtil.cstrlen(szResetChallengeCost);
            // The counted length must be below 32 so that the terminator still fits the 32-byte
            // receiving array on unpack. A length of 31 is the largest accepted and gives a prefix
            // of 32; 32 or more returns TDR_ERR_STR_LEN_TOO_BIG with the prefix slot already
            // reserved.
            if (iStrLen_0 >= 32) 
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }    
            // Sends only the iStrLen_0 bytes before the terminator; bytes of the array beyond that
            // point are not sent.
            iRet = destBuf.writeCString(szResetChallengeCost, iStrLen_0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The terminator is written here as a separate byte instead of being copied from the
            // array, so the prefix always counts it and unpack's check that the last byte is zero
            // holds.
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The prefix is measured from the buffer rather than computed from iStrLen_0. For the
            // bytes of "abc" the slot is reserved, then 3 bytes and the terminator follow, so
            // addBytes_0 is 4. A string with nothing before its terminator gives 1.
            addBytes_0 = destBuf.getUsedSize() - addBytes_0;
            // Writes the measured length at usedSizePos_0, the reserved slot, instead of at the
            // current end. The string bytes therefore follow their own length, and iRare1_BTLevel
            // comes next.
            iRet = destBuf.writeUInt32((uint) addBytes_0,usedSizePos_0 );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            
            iRet = destBuf.writeInt32( iRare1_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRare2_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRare3_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRare4_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRare5_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRare6_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iRare7_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iIsOpenBirthday );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The same reserve, write and fill-in sequence as for szResetChallengeCost. The bound
            // here is 128, so at most 127 bytes plus the terminator are sent and the largest
            // prefix is 128.
            int usedSizePos_1 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int addBytes_1 = destBuf.getUsedSize();
            int  iStrLen_1 = TdrTypeUtil.cstrlen(szLogUrl);
            if (iStrLen_1 >= 128) 
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }    
            iRet = destBuf.writeCString(szLogUrl, iStrLen_1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            addBytes_1 = destBuf.getUsedSize() - addBytes_1;
            // Fills in the 4 bytes reserved at usedSizePos_1 with the count of szLogUrl bytes
            // written, terminator included.
            iRet = destBuf.writeUInt32((uint) addBytes_1,usedSizePos_1 );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            
            iRet = destBuf.writeInt32( iHUGOpenFourthly );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The third length-prefixed string uses the 32-byte bound again, matching the
            // szWeekAwardOpen array the constructor allocates.
            int usedSizePos_2 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int addBytes_2 = destBuf.getUsedSize();
            int  iStrLen_2 = TdrTypeUtil.cstrlen(szWeekAwardOpen);
            if (iStrLen_2 >= 32) 
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }    
            iRet = destBuf.writeCString(szWeekAwardOpen, iStrLen_2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            addBytes_2 = destBuf.getUsedSize() - addBytes_2;
            // Fills in szWeekAwardOpen's prefix. After this only the two Int32 gather fields
            // remain, so the record's tail is a fixed 8 bytes behind a string of variable length.
            iRet = destBuf.writeUInt32((uint) addBytes_2,usedSizePos_2 );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            
            // The last two scalars. Writing them in this order keeps them aligned with the final
            // reads in unpack and load.
            iRet = destBuf.writeInt32( iGatherItemSpeed );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32( iGatherItemDropSpeed );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // This line is only reached if every write succeeded, so iRet holds TDR_NO_ERROR here.
            return iRet;
        }

        /// <summary>
        /// Applies the same argument checks as the packing wrapper. Unlike pack, usedSize is set
        /// whatever unpack returns, so after a failure it shows how many bytes were read before the
        /// failing field.
        /// </summary>
        public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The read buffer covers only the first size bytes, so a record that continues past
            // size fails with a read error.
            TdrReadBuf srcBuf = new TdrReadBuf( ref buffer, size );      

            TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer );

            // This assignment is not guarded by the result, so a caller must check the returned
            // code before treating usedSize as the length of a complete record.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads fields in the order pack wrote them and stores each one straight into this object.
        /// Nothing is rolled back: on failure, fields before the failing one already hold new
        /// values and the rest keep their old ones, so a caller that needs the previous state must
        /// copy it first.
        /// </summary>
        public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The same version clamping as pack, so a record packed with any cutVer is read back
            // at the same effective version of 1.
            if ( 0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION ;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
            // Each read writes into the field through ref and returns a code. The first code that
            // is not TDR_NO_ERROR ends the method, leaving the remaining fields as they were.
            iRet = srcBuf.readInt32( ref iLuckyInitScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckyDeltaScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckyMinRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckyMaxRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Float slots are read with readFloat at the same positions where pack used
            // writeFloat; a different read call here would misalign the stream.
            iRet = srcBuf.readFloat( ref fRoleMaxHP );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxBulletDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxScoreAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxGoldAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxRoleDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxPetDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckRoundMinRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckRoundMaxRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxScoreAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxCoinAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxAttack );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxIdleAttack );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            for(int i = 0; i<3; i++)
            {
                // Each nested entry reads itself from the shared srcBuf, so the position after the
                // loop depends on those three reads. An error in entry 1 leaves entry 0 already
                // updated and entry 2 untouched.
                iRet = astDefaultPetHelper[i].unpack( ref srcBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            // The first scalar after the nested records. A mismatch in DefaultPetHelper's layout
            // shows up here as wrong values rather than as an error code.
            iRet = srcBuf.readInt32( ref iHeartRecoverTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetHelpFeeCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetHelpProfitCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fInvitedPetScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwArkGoldCD );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwArkDiaCD );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            for(int i = 0; i<3; i++)
            {
                // Each RebornEvents element is passed by ref, so the values go straight into the
                // existing three-element array without creating a new one.
                iRet = srcBuf.readInt32( ref RebornEvents[i] );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            iRet = srcBuf.readFloat( ref fLowHPPercent );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fBulletScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fBonusMonsterScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iCharacterRebornBuff );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iMaxSwingNum );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuySwingLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iGetFriendSwingLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iPVESwingCost );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iSwingSendInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPackageCapacity );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The four byte fields are read with readUInt8, matching the writeUInt8 calls in pack.
            iRet = srcBuf.readUInt8( ref bTenDiaArkPriorityInitValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8( ref bTenGoldArkPriorityInitValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8( ref bGoldArkMust );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8( ref bDiaArkMust );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDecomposeGold );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iArkGoldCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwBlackMarketRefreshTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPShopRefreshTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwSuperBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwStarBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDailyClassicDropCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwClassicRebornCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDailyBossStageCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDailyInfiniteModeCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwClassicModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwBossModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwMoneyModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwMakeItemLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwStarsLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPPayLimitRankScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuySpiritStoneLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuyHonorLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuyTicketLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRegisterItemID );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRegisterItemCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // A float read between two runs of unsigned reads, matching the single writeFloat in
            // pack at the same position.
            iRet = srcBuf.readFloat( ref fFirstDiaOneArkSaleOff );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPRebornCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwClassicMaxGainDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwSigninCost );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwTurnTableCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwTurnTableBaseGold );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwCoinGunnerDailyLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwCoinZealotDailyLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwWeekVipDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwMonthVipDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwFreeChangeBossCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iSlotMachineCDTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iSlotMachineCDLink );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iColorIncrAtck );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iColorIncrWeight );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iDamageVoiceP );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iCardExchange );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iHeartbeatInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iNoLimitWorld );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBranchWorldBegin );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBranchWorldEnd );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iHasSixthShapeshift );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iFriendSameColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iFriendDifferentColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iStrangerSameColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iStrangerDifferentColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iIsPuzzleOpen );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iPartnerFriendGotAward );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iPartnerStrangerGotAward );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fLowHpWarningValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The last fixed-width value before the first length-prefixed string.
            iRet = srcBuf.readInt32( ref iMaxMainSceneNo );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            uint szResetChallengeCost_size = 0;
            // The 4-byte prefix is read and checked before any string byte is copied, so an
            // invalid length leaves the array's contents as they were.
            iRet = srcBuf.readUInt32( ref szResetChallengeCost_size );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The declared size must not exceed the bytes left in srcBuf, so a truncated record
            // returns TDR_ERR_SHORT_BUF_FOR_READ instead of a read past the end.
            if (szResetChallengeCost_size > srcBuf.getLeftSize())
            {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The size must also fit the destination array, 32 bytes as the constructor allocates
            // it. A prefix of 33 is rejected here even if the buffer holds that many bytes.
            if (szResetChallengeCost_size > szResetChallengeCost.GetLength(0))
            {
            	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A size of 0 is refused because the layout always includes the terminator; pack
            // follows every string with a zero byte, so its prefix counts at least that byte.
            if (1 > szResetChallengeCost_size)
            {
            	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
                    
            // Copies exactly szResetChallengeCost_size bytes into the start of the array and
            // advances srcBuf past them.
            iRet = srcBuf.readCString(ref szResetChallengeCost, (int)szResetChallengeCost_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

			// The last copied byte must be the terminator. Because size is between 1 and the array
			// length, the index size - 1 is always inside the array.
			if(szResetChallengeCost[szResetChallengeCost_size - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			// cstrlen counts the bytes before the first zero, so adding 1 gives the length the
			// string would need including its terminator.
			int libc_strlen_0 = TdrTypeUtil.cstrlen(szResetChallengeCost) + 1;
			// Rejects a zero byte earlier in the data. For size 4 with bytes 61 00 63 00 the count
			// is 1, so 2 differs from 4 and TDR_ERR_STR_LEN_CONFLICT is returned, while 61 62 63
			// 00 gives 3 + 1 = 4 and passes.
			if(szResetChallengeCost_size != libc_strlen_0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

            
            // The seven Rare level reads follow the string directly, so their position moves with
            // the string's length.
            iRet = srcBuf.readInt32( ref iRare1_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare2_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare3_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare4_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare5_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare6_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare7_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iIsOpenBirthday );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            uint szLogUrl_size = 0;
            // szLogUrl goes through the same prefix, bounds, terminator and length checks; its
            // array bound is 128, so prefixes from 1 to 128 are accepted.
            iRet = srcBuf.readUInt32( ref szLogUrl_size );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szLogUrl_size > srcBuf.getLeftSize())
            {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The bound is the array's actual length, not the literal 128 used by pack, so it
            // follows whatever array the field currently holds.
            if (szLogUrl_size > szLogUrl.GetLength(0))
            {
            	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > szLogUrl_size)
            {
            	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
                    
            iRet = srcBuf.readCString(ref szLogUrl, (int)szLogUrl_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

			if(szLogUrl[szLogUrl_size - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			// The same consistency rule as for the first string: the declared size must equal the
			// bytes before the first zero plus one.
			int libc_strlen_1 = TdrTypeUtil.cstrlen(szLogUrl) + 1;
			if(szLogUrl_size != libc_strlen_1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

            
            // This slot sits between two strings of variable length, so its offset in the buffer
            // depends on szLogUrl's prefix.
            iRet = srcBuf.readInt32( ref iHUGOpenFourthly );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            uint szWeekAwardOpen_size = 0;
            // The third string, with the same checks against the 32-byte szWeekAwardOpen array.
            iRet = srcBuf.readUInt32( ref szWeekAwardOpen_size );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szWeekAwardOpen_size > srcBuf.getLeftSize())
            {
               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (szWeekAwardOpen_size > szWeekAwardOpen.GetLength(0))
            {
            	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > szWeekAwardOpen_size)
            {
            	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
                    
            iRet = srcBuf.readCString(ref szWeekAwardOpen, (int)szWeekAwardOpen_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

			if(szWeekAwardOpen[szWeekAwardOpen_size - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			int libc_strlen_2 = TdrTypeUtil.cstrlen(szWeekAwardOpen) + 1;
			// Passing this check means all three strings were read with matching lengths and
			// terminators.
			if(szWeekAwardOpen_size != libc_strlen_2)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

            
            // The two final Int32 reads. A record shorter than these 8 bytes fails here with the
            // read buffer's error, after every earlier field has already been updated.
            iRet = srcBuf.readInt32( ref iGatherItemSpeed );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iGatherItemDropSpeed );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Reached only when every read succeeded, so the result is TDR_NO_ERROR.
            return iRet;
        }

        /// <summary>
        /// Byte-array entry point for load. It has the same argument checks as the unpack wrapper,
        /// and usedSize is likewise filled whether or not load succeeds.
        /// </summary>
        public TdrError.ErrorType load(  ref byte[] buffer, int size, ref int usedSize, uint cutVer   )
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf( ref buffer, size );      

            TdrError.ErrorType iRet = load( ref srcBuf, cutVer );

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        /// <summary>
        /// Reads the same fields in the same order as unpack, except that each string is a
        /// fixed-size block with no length prefix and no terminator checks. A pack buffer stops
        /// matching this layout at the first string, where pack puts a 4-byte prefix and only the
        /// used bytes; load expects full 32-, 128- and 32-byte string areas.
        /// </summary>
        public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer )
        {
            // disableEndian is called on the caller's read buffer before any read. Because srcBuf
            // is passed by ref, whatever mode this sets stays on that buffer after load returns,
            // including for the nested load calls and after a failure.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // The version is clamped only after disableEndian, so a version error still leaves the
            // buffer switched.
            if ( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION ;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            
            // The fixed-width fields up to iMaxMainSceneNo use the same read calls as unpack and
            // stop at the first error in the same way.
            iRet = srcBuf.readInt32( ref iLuckyInitScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckyDeltaScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckyMinRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckyMaxRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxHP );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxBulletDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxScoreAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxGoldAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxRoleDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fRoleMaxPetDamage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckRoundMinRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iLuckRoundMaxRoundInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxScoreAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxCoinAdditive );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxAttack );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetMaxIdleAttack );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            for(int i = 0; i<3; i++)
            {
                // Nested entries are read with their own load, not unpack, so the DefaultPetHelper
                // records must follow load's layout as well.
                iRet = astDefaultPetHelper[i].load( ref srcBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            iRet = srcBuf.readInt32( ref iHeartRecoverTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetHelpFeeCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetHelpProfitCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fPetScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fInvitedPetScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwArkGoldCD );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwArkDiaCD );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            for(int i = 0; i<3; i++)
            {
                // The three RebornEvents are read in place through ref, as in unpack.
                iRet = srcBuf.readInt32( ref RebornEvents[i] );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
            }
            
            iRet = srcBuf.readFloat( ref fLowHPPercent );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fBulletScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fBonusMonsterScoreCoe );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iCharacterRebornBuff );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iMaxSwingNum );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuySwingLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iGetFriendSwingLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iPVESwingCost );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iSwingSendInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPackageCapacity );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The byte fields are read with readUInt8, as in unpack.
            iRet = srcBuf.readUInt8( ref bTenDiaArkPriorityInitValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8( ref bTenGoldArkPriorityInitValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8( ref bGoldArkMust );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8( ref bDiaArkMust );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDecomposeGold );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iArkGoldCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwBlackMarketRefreshTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPShopRefreshTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwSuperBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwStarBombShackleLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDailyClassicDropCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwClassicRebornCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDailyBossStageCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwDailyInfiniteModeCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwClassicModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwBossModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwMoneyModeLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwMakeItemLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwStarsLimitStage );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPPayLimitRankScore );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuySpiritStoneLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuyHonorLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBuyTicketLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRegisterItemID );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRegisterItemCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fFirstDiaOneArkSaleOff );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwPVPRebornCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwClassicMaxGainDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwSigninCost );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwTurnTableCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwTurnTableBaseGold );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwCoinGunnerDailyLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwCoinZealotDailyLimit );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwWeekVipDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwMonthVipDiamond );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32( ref dwFreeChangeBossCnt );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iSlotMachineCDTime );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iSlotMachineCDLink );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iColorIncrAtck );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iColorIncrWeight );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iDamageVoiceP );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iCardExchange );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iHeartbeatInterval );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iNoLimitWorld );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBranchWorldBegin );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iBranchWorldEnd );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iHasSixthShapeshift );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iFriendSameColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iFriendDifferentColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iStrangerSameColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iStrangerDifferentColorEnergyRate );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iIsPuzzleOpen );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iPartnerFriendGotAward );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iPartnerStrangerGotAward );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat( ref fLowHpWarningValue );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iMaxMainSceneNo );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Reads a full 32 bytes into szResetChallengeCost. No length or terminator check
            // follows, so the array holds exactly the 32 bytes read and srcBuf moves on by 32
            // whatever the content.
            iRet = srcBuf.readCString(ref szResetChallengeCost, 32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The Rare levels begin at a fixed offset in this layout, because the string before
            // them always takes 32 bytes.
            iRet = srcBuf.readInt32( ref iRare1_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare2_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare3_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare4_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare5_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare6_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iRare7_BTLevel );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iIsOpenBirthday );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A fixed 128-byte block for szLogUrl. Unlike unpack, the 128 here is a literal rather
            // than the array's length.
            iRet = srcBuf.readCString(ref szLogUrl, 128);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iHUGOpenFourthly );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The third string is read as a fixed 32-byte block, so the two gather fields after it
            // are at a fixed offset from the start of the record.
            iRet = srcBuf.readCString(ref szWeekAwardOpen, 32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iGatherItemSpeed );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32( ref iGatherItemDropSpeed );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Reached only when every read succeeded.
            return iRet;
        }

    
        /// <summary>
        /// Renders the record into a new TdrVisualBuf and copies its text into buffer. The text is
        /// assigned even when visualize fails, so buffer then holds the output up to the field that
        /// failed.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf( );     

            TdrError.ErrorType iRet = visualize( ref destBuf, indent, separator );

            buffer = destBuf.getVisualBuf( );

            return iRet;
        }

        /// <summary>
        /// Prints one entry per field in stream order. Integers use {0:d}, floats use {0:g}, bytes
        /// use 0x{0:x2}, and the three byte strings go through printString. indent and separator
        /// are passed to every TdrBufUtil call, so nested output is laid out the same way as this
        /// record's.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            
            // Each print returns a code, and the method stops at the first code that is not
            // TDR_NO_ERROR, leaving partial output in destBuf.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLuckyInitScore]", "{0:d}", iLuckyInitScore);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLuckyDeltaScore]", "{0:d}", iLuckyDeltaScore);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLuckyMinRoundInterval]", "{0:d}", iLuckyMinRoundInterval);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLuckyMaxRoundInterval]", "{0:d}", iLuckyMaxRoundInterval);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // Floats are printed with {0:g}, the general format, so the text is the value's
            // shortest general form rather than a fixed number of decimals.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRoleMaxHP]", "{0:g}", fRoleMaxHP);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRoleMaxBulletDamage]", "{0:g}", fRoleMaxBulletDamage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRoleMaxScoreAdditive]", "{0:g}", fRoleMaxScoreAdditive);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRoleMaxGoldAdditive]", "{0:g}", fRoleMaxGoldAdditive);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRoleMaxRoleDamage]", "{0:g}", fRoleMaxRoleDamage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fRoleMaxPetDamage]", "{0:g}", fRoleMaxPetDamage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLuckRoundMinRoundInterval]", "{0:d}", iLuckRoundMinRoundInterval);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLuckRoundMaxRoundInterval]", "{0:d}", iLuckRoundMaxRoundInterval);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPetMaxScoreAdditive]", "{0:g}", fPetMaxScoreAdditive);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPetMaxCoinAdditive]", "{0:g}", fPetMaxCoinAdditive);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPetMaxAttack]", "{0:g}", fPetMaxAttack);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPetMaxIdleAttack]", "{0:g}", fPetMaxIdleAttack);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            for(int i = 0; i<3; i++)
            {
                // A null entry is skipped along with its header, so a record with a null entry
                // prints fewer than three headers without failing; pack, unpack and load have no
                // such skip.
                if ( null == astDefaultPetHelper[i])
                {
                    continue;            
                }
                // Prints the header for element i before the element's own fields, so each nested
                // block can be told apart by its index.
                iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astDefaultPetHelper]", i, true);
                if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
                {
                    return iRet;
                }

                // A negative indent is passed to the nested record unchanged, while 0 or more is
                // raised by one. With indent 2 the nested fields print at level 3; with indent -1
                // they stay at -1.
                if (0 > indent)
                {
                    iRet = astDefaultPetHelper[i].visualize( ref destBuf, indent, separator );
                }
                else
                {
                    iRet = astDefaultPetHelper[i].visualize( ref destBuf, indent + 1, separator ); 
                }
                if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
                {
                    return iRet;
                }
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHeartRecoverTime]", "{0:d}", iHeartRecoverTime);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPetHelpFeeCoe]", "{0:g}", fPetHelpFeeCoe);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPetHelpProfitCoe]", "{0:g}", fPetHelpProfitCoe);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fPetScoreCoe]", "{0:g}", fPetScoreCoe);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fInvitedPetScoreCoe]", "{0:g}", fInvitedPetScoreCoe);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwArkGoldCD]", "{0:d}", dwArkGoldCD);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwArkDiaCD]", "{0:d}", dwArkDiaCD);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            // The array is printed as a header naming three elements, then the values, each
            // preceded by a space, then a single separator at the end.
            iRet = TdrBufUtil.printArray( ref destBuf, indent, separator, "[RebornEvents]", 3);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            // Appends the three values one after another on the header's line, each formatted with
            // {0:d}.
            for(int i = 0; i<3; i++)
            {
                iRet = destBuf.sprintf(" {0:d}", RebornEvents[i]);
                if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
                {
                    return iRet;
                }
            }
            // The closing separator is written here because the per-value sprintf calls add none.
            iRet = destBuf.sprintf( "{0}", separator );
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ) 
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fLowHPPercent]", "{0:g}", fLowHPPercent);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fBulletScoreCoe]", "{0:g}", fBulletScoreCoe);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fBonusMonsterScoreCoe]", "{0:g}", fBonusMonsterScoreCoe);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCharacterRebornBuff]", "{0:d}", iCharacterRebornBuff);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxSwingNum]", "{0:d}", iMaxSwingNum);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuySwingLimit]", "{0:d}", iBuySwingLimit);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGetFriendSwingLimit]", "{0:d}", iGetFriendSwingLimit);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPVESwingCost]", "{0:d}", iPVESwingCost);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSwingSendInterval]", "{0:d}", iSwingSendInterval);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPackageCapacity]", "{0:d}", dwPackageCapacity);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // Byte fields are printed in hex with two digits, so 5 appears as 0x05 and 171 as
            // 0xab.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bTenDiaArkPriorityInitValue]", "0x{0:x2}", bTenDiaArkPriorityInitValue);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bTenGoldArkPriorityInitValue]", "0x{0:x2}", bTenGoldArkPriorityInitValue);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bGoldArkMust]", "0x{0:x2}", bGoldArkMust);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDiaArkMust]", "0x{0:x2}", bDiaArkMust);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDecomposeGold]", "{0:d}", dwDecomposeGold);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iArkGoldCnt]", "{0:d}", iArkGoldCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBlackMarketRefreshTime]", "{0:d}", dwBlackMarketRefreshTime);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPVPShopRefreshTime]", "{0:d}", dwPVPShopRefreshTime);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBombShackleLevel]", "{0:d}", dwBombShackleLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSuperBombShackleLevel]", "{0:d}", dwSuperBombShackleLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwStarBombShackleLevel]", "{0:d}", dwStarBombShackleLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDailyClassicDropCnt]", "{0:d}", dwDailyClassicDropCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClassicRebornCnt]", "{0:d}", dwClassicRebornCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDailyBossStageCnt]", "{0:d}", dwDailyBossStageCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDailyInfiniteModeCnt]", "{0:d}", dwDailyInfiniteModeCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClassicModeLimitStage]", "{0:d}", dwClassicModeLimitStage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPVPModeLimitStage]", "{0:d}", dwPVPModeLimitStage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBossModeLimitStage]", "{0:d}", dwBossModeLimitStage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMoneyModeLimitStage]", "{0:d}", dwMoneyModeLimitStage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMakeItemLimitStage]", "{0:d}", dwMakeItemLimitStage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwStarsLimitStage]", "{0:d}", dwStarsLimitStage);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPVPPayLimitRankScore]", "{0:d}", dwPVPPayLimitRankScore);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuySpiritStoneLimit]", "{0:d}", iBuySpiritStoneLimit);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuyHonorLimit]", "{0:d}", iBuyHonorLimit);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBuyTicketLimit]", "{0:d}", iBuyTicketLimit);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRegisterItemID]", "{0:d}", iRegisterItemID);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRegisterItemCnt]", "{0:d}", iRegisterItemCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // fFirstDiaOneArkSaleOff is printed with {0:g} like the other floats, even though the
            // fields around it are integers.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fFirstDiaOneArkSaleOff]", "{0:g}", fFirstDiaOneArkSaleOff);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwPVPRebornCnt]", "{0:d}", dwPVPRebornCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClassicMaxGainDiamond]", "{0:d}", dwClassicMaxGainDiamond);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSigninCost]", "{0:d}", dwSigninCost);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTurnTableCnt]", "{0:d}", dwTurnTableCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTurnTableBaseGold]", "{0:d}", dwTurnTableBaseGold);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCoinGunnerDailyLimit]", "{0:d}", dwCoinGunnerDailyLimit);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCoinZealotDailyLimit]", "{0:d}", dwCoinZealotDailyLimit);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwWeekVipDiamond]", "{0:d}", dwWeekVipDiamond);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMonthVipDiamond]", "{0:d}", dwMonthVipDiamond);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFreeChangeBossCnt]", "{0:d}", dwFreeChangeBossCnt);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSlotMachineCDTime]", "{0:d}", iSlotMachineCDTime);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSlotMachineCDLink]", "{0:d}", iSlotMachineCDLink);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iColorIncrAtck]", "{0:d}", iColorIncrAtck);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iColorIncrWeight]", "{0:d}", iColorIncrWeight);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDamageVoiceP]", "{0:d}", iDamageVoiceP);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCardExchange]", "{0:d}", iCardExchange);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHeartbeatInterval]", "{0:d}", iHeartbeatInterval);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNoLimitWorld]", "{0:d}", iNoLimitWorld);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBranchWorldBegin]", "{0:d}", iBranchWorldBegin);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBranchWorldEnd]", "{0:d}", iBranchWorldEnd);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHasSixthShapeshift]", "{0:d}", iHasSixthShapeshift);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFriendSameColorEnergyRate]", "{0:d}", iFriendSameColorEnergyRate);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFriendDifferentColorEnergyRate]", "{0:d}", iFriendDifferentColorEnergyRate);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStrangerSameColorEnergyRate]", "{0:d}", iStrangerSameColorEnergyRate);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStrangerDifferentColorEnergyRate]", "{0:d}", iStrangerDifferentColorEnergyRate);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsPuzzleOpen]", "{0:d}", iIsPuzzleOpen);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPartnerFriendGotAward]", "{0:d}", iPartnerFriendGotAward);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPartnerStrangerGotAward]", "{0:d}", iPartnerStrangerGotAward);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fLowHpWarningValue]", "{0:g}", fLowHpWarningValue);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxMainSceneNo]", "{0:d}", iMaxMainSceneNo);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // The string field is printed with printString, not printVariable; printString takes
            // the byte array itself and no format string.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szResetChallengeCost]", szResetChallengeCost );
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRare1_BTLevel]", "{0:d}", iRare1_BTLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRare2_BTLevel]", "{0:d}", iRare2_BTLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRare3_BTLevel]", "{0:d}", iRare3_BTLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRare4_BTLevel]", "{0:d}", iRare4_BTLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRare5_BTLevel]", "{0:d}", iRare5_BTLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRare6_BTLevel]", "{0:d}", iRare6_BTLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRare7_BTLevel]", "{0:d}", iRare7_BTLevel);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsOpenBirthday]", "{0:d}", iIsOpenBirthday);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // szLogUrl is printed the same way as the other two byte strings, directly from its
            // 128-byte array.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLogUrl]", szLogUrl );
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHUGOpenFourthly]", "{0:d}", iHUGOpenFourthly);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // The third string is printed from its array as it currently stands, whether it was
            // filled by unpack, load or direct assignment.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szWeekAwardOpen]", szWeekAwardOpen );
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGatherItemSpeed]", "{0:d}", iGatherItemSpeed);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // The last entry printed. Its order matches the stream, so the text lists fields in
            // the same sequence pack writes them.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGatherItemDropSpeed]", "{0:d}", iGatherItemDropSpeed);
            if ( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// Checks and wraps the array like the other entry points, then calls the buffer overload.
        /// For any valid array the result is that overload's; an invalid array gives
        /// TDR_ERR_INVALID_BUFFER_PARAMETER instead.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
            {
                 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            }
            TdrReadBuf srcBuf = new TdrReadBuf( ref buffer, size );      

            TdrError.ErrorType iRet = getSizeInfo( srcBuf, ref sizeInfo );

            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
        		// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing
        		// sizeInfo, so sizeInfo keeps whatever the caller passed in after either overload.
        		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// The lowest cutVer that pack, unpack and load accept after clamping; a lower request
        /// returns TDR_ERR_CUTVER_TOO_SMALL before any field is handled.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// The version that a cutVer of 0, or any larger request, is clamped to. It equals
        /// BASEVERSION, so every clamped request ends at 1. Raising BASEVERSION above CURRVERSION
        /// would make every call fail, because clamping never produces a value above CURRVERSION.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
    };


};
