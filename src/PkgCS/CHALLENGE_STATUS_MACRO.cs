/*
 * Challenge states run from INIT at 0 through REWARDED at 5.
 */
namespace PkgCS
{
	public enum CHALLENGE_STATUS_MACRO
	{
		CHALLENGE_STATUS_INIT,
		CHALLENGE_STATUS_NEW,
		CHALLENGE_STATUS_COMPLETE,
		CHALLENGE_STATUS_REJECT,
		CHALLENGE_STATUS_EXPIRE,
		CHALLENGE_STATUS_REWARDED
	}
}
