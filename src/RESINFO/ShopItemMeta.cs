/*
 * Integer codes for shop product kinds and a pet payment channel. Both enums put an empty value at
 * 0 (INVALID, NONE), so an unset field defaults to it. ShopProductType closes with END = 28, one
 * above the last real kind.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// Product kinds run 1 to 27 with no gaps. A range check such as value &gt; INVALID &amp;&amp;
    /// value &lt; END accepts exactly these: 27 passes and 28 fails.
    /// </summary>
    public enum ShopProductType : int
    {
        SHOP_PRODUCT_TYPE_INVALID = 0,
        SHOP_PRODUCT_TYPE_ROLE_PURCHASE = 1,
        SHOP_PRODUCT_TYPE_ROLE_LEVELUP = 2,
        SHOP_PRODUCT_TYPE_PET_PURCHASE = 3,
        SHOP_PRODUCT_TYPE_PET_LEVELUP = 4,
        SHOP_PRODUCT_TYPE_HEART_PURCHASE = 5,
        SHOP_PRODUCT_TYPE_GOLD_PURCHASE = 6,
        SHOP_PRODUCT_TYPE_DIAMOND_PURCHASE = 7,
        SHOP_PRODUCT_TYPE_COMMON_ITEM = 8,
        SHOP_PRODUCT_TYPE_GACHA_TICKET = 9,
        SHOP_PRODUCT_TYPE_PET_HELP = 10,
        SHOP_PRODUCT_TYPE_TASK_SPIN = 11,
        SHOP_PRODUCT_TYPE_LUCKY_ITEM = 12,
        SHOP_PRODUCT_TYPE_ARK_GOLD_ONE = 13,
        SHOP_PRODUCT_TYPE_ARK_GOLD_TEN = 14,
        SHOP_PRODUCT_TYPE_ARK_DIA_ONE = 15,
        SHOP_PRODUCT_TYPE_ARK_DIA_TEN = 16,
        SHOP_PRODUCT_TYPE_BUY_SWING = 17,
        SHOP_PRODUCT_TYPE_STAGE_CNT_LIMIT = 18,
        SHOP_PRODUCT_TYPE_BLACK_MARKET = 19,
        SHOP_PRODUCT_TYPE_BUY_SPIRIT_STONE = 20,
        SHOP_PRODUCT_TYPE_BUY_HONOR = 21,
        SHOP_PRODUCT_TYPE_BUY_TICKET = 22,
        SHOP_PRODUCT_TYPE_TURNTABLE = 23,
        SHOP_PRODUCT_TYPE_DIAMOND_PURCHASE_IOS = 24,
        SHOP_PRODUCT_TYPE_STARS = 25,
        SHOP_PRODUCT_TYPE_STARS_PLUS = 26,
        SHOP_PRODUCT_TYPE_CHANGE_BOSS = 27,
        SHOP_PRODUCT_TYPE_END = 28,
    };

    public enum PetChannelType : int
    {
        PET_CHANNEL_NONE = 0,
        PET_CHANNEL_TENPAY = 1,
    };
}
