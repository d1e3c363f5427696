/*
 * URL kinds 0 to 3; UT_TYPES_COUNT is 4, the count of kinds before it.
 */
namespace PkgCS
{
	public enum CfgUrlType
	{
		UT_USER_AGREEMENT,
		UT_TPS_WEBSITE,
		UT_SELF_WEBSITE,
		UT_BBS_WEBSITE,
		UT_TYPES_COUNT
	}
}
