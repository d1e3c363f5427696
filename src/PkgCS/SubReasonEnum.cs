/*
 * Sub-reason codes, where 0 is both the NULL value and the default.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
	public enum SubReasonEnum
	{
		SUBREASONENUM_NULL = 0,
		SUBREASONENUM_BOARDSTATE = 1,
	}
}
