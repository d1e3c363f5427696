/*
 * Numbers fifteen shop statistic sources from 1 to 15 without gaps. No member has value 0, so a
 * field of this type left at its default of 0 matches no name and stays distinct from every real
 * source.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public enum ShopGUIStatisticTitle
    {
        SHOP_GUI_STATISTIC_HALL = 1,
        SHOP_GUI_STATISTIC_PVE_RANK = 2,
        SHOP_GUI_STATISTIC_PVE_PREPARE = 3,
        SHOP_GUI_STATISTIC_GOLD_PREPARE = 4,
        SHOP_GUI_STATISTIC_STAGE_MAP = 5,
        SHOP_GUI_STATISTIC_PET_GUI = 6,
        SHOP_GUI_STATISTIC_LACK_OF_ROLE_FRAGMENT = 7,
        SHOP_GUI_STATISTIC_LACK_OF_PET_FRAGMENT = 8,
        SHOP_GUI_STATISTIC_LACK_OF_ROLE_LEVELUP_FRAGMENT = 9,
        SHOP_GUI_STATISTIC_LACK_OF_PET_LEVELUP_FRAGMENT = 10,
        SHOP_GUI_STATISTIC_LACK_OF_ROLE_BREAKOUT_FRAGMENT = 11,
        SHOP_GUI_STATISTIC_LACK_OF_PET_BREAKOUT_FRAGMENT = 12,
        SHOP_GUI_STATISTIC_PK_PREPARE = 13,
        SHOP_GUI_STATISTIC_ACTIVITY = 14,
        SHOP_GUI_STATISTIC_STAGE_PREPARE = 15,
    }
}
