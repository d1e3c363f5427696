/*
 * Three sets of integer codes for resource data. ArkType and ProbilityType each end with an END
 * member one past the last real value (4 and 6), usable as an exclusive upper bound. ComputeOpType
 * reserves 0 as invalid, so a default value names no operation.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    public enum ArkType : int
    {
        ARK_TYPE_GOLD = 1,
        ARK_TYPE_DIAMOND = 2,
        ARK_TYPE_DIAMOND_ONLY_ONE = 3,
        ARK_TYPE_END = 4,
    };

    public enum ComputeOpType : int
    {
        OP_TYPE_INVALID = 0,
        OP_TYPE_ADD = 1,
        OP_TYPE_SUB = 2,
        OP_TYPE_MULTI = 3,
        OP_TYPE_DIVIDE = 4,
        OP_TYPE_MODULO = 5,
        OP_TYPE_GREATER = 6,
        OP_TYPE_LESS = 7,
        OP_TYPE_EQUAL = 8,
    };

    public enum ProbilityType : int
    {
        PROBILITYTYPE_GOLD_ONE = 0,
        PROBILITYTYPE_GOLD_TEN = 1,
        PROBILITYTYPE_DIAMOND_ONE = 2,
        PROBILITYTYPE_DIAMOND_TEN = 3,
        PROBILITYTYPE_GOLD_TEN_MUST = 4,
        PROBILITYTYPE_DIAMOND_TEN_MUST = 5,
        PROBILITYTYPE_END = 6,
    };
}
