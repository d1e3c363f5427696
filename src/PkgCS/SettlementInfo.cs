/*
 * Defines two sets of integer codes: a three-way choice of settlement step, and a flat numbering
 * of settlement log attributes from 1 to 138 with no gaps. Nothing here holds state or runs logic.
 * The values matter only where other code converts between these names and integers. Every number
 * is written out explicitly, so each name stays tied to one fixed integer whatever the declaration
 * order.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    /// <summary>
    /// Values run 0, 1, 2, so default(SettlementOp) is CheckOnly. DoAll is its own value, not
    /// CheckOnly | SettleOnly: 0 | 1 gives 1, which is SettleOnly.
    /// </summary>
    public enum SettlementOp
    {
        CheckOnly = 0,
        SettleOnly = 1,
        DoAll = 2,
    };

    /// <summary>
    /// With explicit int values, renaming a member is harmless, but changing a number changes which
    /// attribute an integer maps to. No member has value 0, so default(SettlementLogAttrID) matches
    /// no name. A cast such as (SettlementLogAttrID)139 also succeeds without matching a member, so
    /// Enum.IsDefined is the way to tell a named value from an unnamed one.
    /// </summary>
    public enum SettlementLogAttrID : int
    {
        ATTR_SETTLEMENT_LOG_TIME = 1,
        ATTR_SETTLEMENT_LOG_PAUSE = 2,
        ATTR_SETTLEMENT_LOG_INITIAL_SCORE = 3,
        /// <summary>
        /// From here the entries mostly come in pairs: an item entry, then its score entry one
        /// higher, e.g. HMONSTER = 4 and HMONSTER_SCORE = 5.
        /// </summary>
        ATTR_SETTLEMENT_LOG_HMONSTER = 4,
        ATTR_SETTLEMENT_LOG_HMONSTER_SCORE = 5,
        ATTR_SETTLEMENT_LOG_LMONSTER = 6,
        ATTR_SETTLEMENT_LOG_LMONSTER_SCORE = 7,
        /// <summary>
        /// The Star, FlyStar and Animal groups keep that pairing, with even item values and odd
        /// score values. Each group's n-th item sits at base + 2(n-1): FlyStar3 = 20 + 2*2 = 24,
        /// and Animal7 = 32 + 2*6 = 44.
        /// </summary>
        ATTR_SETTLEMENT_LOG_Star1 = 8,
        ATTR_SETTLEMENT_LOG_SCORE_Star1 = 9,
        ATTR_SETTLEMENT_LOG_Star2 = 10,
        ATTR_SETTLEMENT_LOG_SCORE_Star2 = 11,
        ATTR_SETTLEMENT_LOG_Star3 = 12,
        ATTR_SETTLEMENT_LOG_SCORE_Star3 = 13,
        ATTR_SETTLEMENT_LOG_Star4 = 14,
        ATTR_SETTLEMENT_LOG_SCORE_Star4 = 15,
        ATTR_SETTLEMENT_LOG_Star5 = 16,
        ATTR_SETTLEMENT_LOG_SCORE_Star5 = 17,
        ATTR_SETTLEMENT_LOG_Star6 = 18,
        ATTR_SETTLEMENT_LOG_SCORE_Star6 = 19,
        ATTR_SETTLEMENT_LOG_FlyStar1 = 20,
        ATTR_SETTLEMENT_LOG_SCORE_FlyStar1 = 21,
        ATTR_SETTLEMENT_LOG_FlyStar2 = 22,
        ATTR_SETTLEMENT_LOG_SCORE_FlyStar2 = 23,
        ATTR_SETTLEMENT_LOG_FlyStar3 = 24,
        ATTR_SETTLEMENT_LOG_SCORE_FlyStar3 = 25,
        ATTR_SETTLEMENT_LOG_FlyStar4 = 26,
        ATTR_SETTLEMENT_LOG_SCORE_FlyStar4 = 27,
        ATTR_SETTLEMENT_LOG_FlyStar5 = 28,
        ATTR_SETTLEMENT_LOG_SCORE_FlyStar5 = 29,
        ATTR_SETTLEMENT_LOG_FlyStar6 = 30,
        ATTR_SETTLEMENT_LOG_SCORE_FlyStar6 = 31,
        ATTR_SETTLEMENT_LOG_Animal1 = 32,
        ATTR_SETTLEMENT_LOG_SCORE_Animal1 = 33,
        ATTR_SETTLEMENT_LOG_Animal2 = 34,
        ATTR_SETTLEMENT_LOG_SCORE_Animal2 = 35,
        ATTR_SETTLEMENT_LOG_Animal3 = 36,
        ATTR_SETTLEMENT_LOG_SCORE_Animal3 = 37,
        ATTR_SETTLEMENT_LOG_Animal4 = 38,
        ATTR_SETTLEMENT_LOG_SCORE_Animal4 = 39,
        ATTR_SETTLEMENT_LOG_Animal5 = 40,
        ATTR_SETTLEMENT_LOG_SCORE_Animal5 = 41,
        ATTR_SETTLEMENT_LOG_Animal6 = 42,
        ATTR_SETTLEMENT_LOG_SCORE_Animal6 = 43,
        ATTR_SETTLEMENT_LOG_Animal7 = 44,
        ATTR_SETTLEMENT_LOG_SCORE_Animal7 = 45,
        /// <summary>
        /// From here the item-then-score pairing no longer holds, except for PentacleNum and
        /// Score_Pentacle (89, 90) and PinkStar and SCORE_PinkStar (137, 138).
        /// </summary>
        ATTR_SETTLEMENT_LOG_MinRange = 46,
        ATTR_SETTLEMENT_LOG_MaxRange = 47,
        ATTR_SETTLEMENT_LOG_Score = 48,
        ATTR_SETTLEMENT_LOG_ScoreStarCount = 49,
        ATTR_SETTLEMENT_LOG_SAnimaCount = 50,
        ATTR_SETTLEMENT_LOG_MaxJumpCount = 51,
        ATTR_SETTLEMENT_LOG_JumpRange = 52,
        ATTR_SETTLEMENT_LOG_JumpCount = 53,
        ATTR_SETTLEMENT_LOG_SquatCount = 54,
        ATTR_SETTLEMENT_LOG_StartSprintRange = 55,
        ATTR_SETTLEMENT_LOG_SprintTime = 56,
        ATTR_SETTLEMENT_LOG_DeathSprintTime = 57,
        ATTR_SETTLEMENT_LOG_MagnetCount = 58,
        ATTR_SETTLEMENT_LOG_MagnetTime = 59,
        ATTR_SETTLEMENT_LOG_GiantCount = 60,
        ATTR_SETTLEMENT_LOG_GiantTime = 61,
        ATTR_SETTLEMENT_LOG_LadderCount = 62,
        ATTR_SETTLEMENT_LOG_LadderTime = 63,
        ATTR_SETTLEMENT_LOG_LadderTotalTime = 64,
        ATTR_SETTLEMENT_LOG_ShieldCount = 65,
        ATTR_SETTLEMENT_LOG_AllStar = 66,
        ATTR_SETTLEMENT_LOG_GetStar = 67,
        ATTR_SETTLEMENT_LOG_ScoreFlyStarCount = 68,
        ATTR_SETTLEMENT_LOG_ScoreBuff = 69,
        ATTR_SETTLEMENT_LOG_MoneyBuff = 70,
        ATTR_SETTLEMENT_LOG_MagnetTotalTime = 71,
        ATTR_SETTLEMENT_LOG_UnbeatTotalTime = 72,
        ATTR_SETTLEMENT_LOG_FlyTotalTime = 73,
        ATTR_SETTLEMENT_LOG_SprintCount = 74,
        ATTR_SETTLEMENT_LOG_RealMagnetTime = 75,
        ATTR_SETTLEMENT_LOG_RealGiantTime = 76,
        ATTR_SETTLEMENT_LOG_RealFlyTime = 77,
        ATTR_SETTLEMENT_LOG_GameSleepTime = 78,
        ATTR_SETTLEMENT_LOG_RealGameSleepTime = 79,
        ATTR_SETTLEMENT_LOG_GoldChangeCnt = 80,
        ATTR_SETTLEMENT_LOG_GoldChangeTime = 81,
        ATTR_SETTLEMENT_LOG_MaxRevivePTTime = 82,
        ATTR_SETTLEMENT_LOG_SafetyCoverBreakCnt = 83,
        ATTR_SETTLEMENT_LOG_MaxSafetyCoverPTTime = 84,
        ATTR_SETTLEMENT_LOG_LadderShowTimes = 85,
        ATTR_SETTLEMENT_LOG_RealLadderShowTimes = 86,
        ATTR_SETTLEMENT_LOG_EnterFeverTimes = 87,
        ATTR_SETTLEMENT_LOG_RealLadderTime = 88,
        ATTR_SETTLEMENT_LOG_PentacleNum = 89,
        ATTR_SETTLEMENT_LOG_Score_Pentacle = 90,
        ATTR_SETTLEMENT_LOG_RoleMaxPentacleTime = 91,
        ATTR_SETTLEMENT_LOG_SpurtFlystarCount = 92,
        ATTR_SETTLEMENT_LOG_NNSprintCount = 93,
        ATTR_SETTLEMENT_LOG_NNMaxSprintTime = 94,
        ATTR_SETTLEMENT_LOG_NNMinSprintCD = 95,
        ATTR_SETTLEMENT_LOG_XFShieldCount = 96,
        ATTR_SETTLEMENT_LOG_XFMinShieldCD = 97,
        ATTR_SETTLEMENT_LOG_XFMaxSprintTime = 98,
        ATTR_SETTLEMENT_LOG_XFFlyStarTimes = 99,
        ATTR_SETTLEMENT_LOG_XFMinFlyStarCD = 100,
        ATTR_SETTLEMENT_LOG_ItemSprintRange = 101,
        /// <summary>
        /// SecRole_NR1 members span 102 to 120, plus 133 and 134. The BuffCount/BuffTime/BuffRatio
        /// triples step by 3, e.g. BuffCount1 = 109, BuffCount2 = 112, BuffCount4 = 118.
        /// </summary>
        ATTR_SETTLEMENT_LOG_SecRole_NR1SkillCD = 102,
        ATTR_SETTLEMENT_LOG_SecRole_NR1SprintCount = 103,
        ATTR_SETTLEMENT_LOG_SecRole_NR1SprintXRange = 104,
        ATTR_SETTLEMENT_LOG_SecRole_NR1Sprint400Count = 105,
        ATTR_SETTLEMENT_LOG_SecRole_NR1Sprint400Range = 106,
        ATTR_SETTLEMENT_LOG_SecRole_NR1Sprint1000Count = 107,
        ATTR_SETTLEMENT_LOG_SecRole_NR1Sprint1000Range = 108,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffCount1 = 109,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffTime1 = 110,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffRatio1 = 111,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffCount2 = 112,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffTime2 = 113,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffRatio2 = 114,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffCount3 = 115,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffTime3 = 116,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffRatio3 = 117,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffCount4 = 118,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffTime4 = 119,
        ATTR_SETTLEMENT_LOG_SecRole_NR1BuffRatio4 = 120,
        ATTR_SETTLEMENT_LOG_SecRole_NR2SkillCount = 121,
        ATTR_SETTLEMENT_LOG_SecSR_Count = 122,
        ATTR_SETTLEMENT_LOG_SecSR_RatioMin = 123,
        ATTR_SETTLEMENT_LOG_BonusScoreTotal = 124,
        ATTR_SETTLEMENT_LOG_BonusScoreMax = 125,
        ATTR_SETTLEMENT_LOG_BonusScoreMin = 126,
        ATTR_SETTLEMENT_LOG_NH3_BonusBuffTime = 127,
        ATTR_SETTLEMENT_LOG_NH3_BonusBuffCount = 128,
        ATTR_SETTLEMENT_LOG_NH3_BonusBuffMin = 129,
        ATTR_SETTLEMENT_LOG_SecCY_Count = 130,
        ATTR_SETTLEMENT_LOG_SecCY_ScoreMax = 131,
        ATTR_SETTLEMENT_LOG_SecCY_ScoreTotal = 132,
        ATTR_SETTLEMENT_LOG_SecRole_NR1SafetyCoverCount = 133,
        ATTR_SETTLEMENT_LOG_SecRole_NR1SafetyCoverTime = 134,
        ATTR_SETTLEMENT_LOG_PTTime = 135,
        ATTR_SETTLEMENT_LOG_RealPTTime = 136,
        /// <summary>
        /// This last pair makes 138 the highest value. No end marker member follows, so a count
        /// cannot be read from the enum itself.
        /// </summary>
        ATTR_SETTLEMENT_LOG_PinkStar = 137,
        ATTR_SETTLEMENT_LOG_SCORE_PinkStar = 138,
    }
}
