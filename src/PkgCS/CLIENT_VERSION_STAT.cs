/*
 * Version check results: the two bad-result codes are -2 and -1, and NEWEST is 0.
 */
namespace PkgCS
{
	public enum CLIENT_VERSION_STAT
	{
		VERSION_CONFIG_BAD = -2,
		VERSION_BAD,
		VERSION_NEWEST,
		VERSION_FORCEUPDATE,
		VERSION_CANUPDATE,
		VERSION_IN_REVIEW
	}
}
