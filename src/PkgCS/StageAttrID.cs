/*
 * Stage attribute codes run 0 to 6; ATTR_STAGE_END = 7 is one past the last and equals their
 * count.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public enum StageAttrID : int
    {
        STAGE_ID = 0,
        STAGE_STATUS = 1,
        STAGE_STARS = 2,
        STAGE_SCORE = 3,
        STAGE_DONE_CNT = 4,
        STAGE_STARS_MASK = 5,
        STAGE_RESET_DONE_CNT = 6,
        ATTR_STAGE_END = 7,
    }
}
