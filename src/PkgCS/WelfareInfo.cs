/*
 * Status mark kinds run 0 to 2, with MAX_TYPE = 3 as their count. Result codes: 0 means success,
 * -1 an internal error.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public enum StatusMarkType : int
    {
        STATUS_MARK_TICKET = 0,
        STATUS_MARK_PVP = 1,
        STATUS_MARK_INFO_VISABLE = 2,
        STATUS_MARK_MAX_TYPE = 3,
    }

    public enum StatusMarkRetCode : int
    {
        CS_STATUS_MARK_RET_INTERNAL_ERROR = -1,
        CS_STATUS_MARK_RET_OK = 0,
    }
}
