/*
 * Names five shop item attributes with explicit int codes 1 to 5.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public enum ShopItemAttrID : int
    {
        ATTR_ITEM_TYPE = 1,
        ATTR_ITEM_GUID = 2,
        ATTR_ITEM_NAME = 3,
        ATTR_ITEM_PRICE = 4,
        ATTR_ITEM_GEM = 5,
    }
}
