/*
 * Flag numbers 0 to 6 in declaration order; CF_TYPE_CNT is 7, the number of flags before it.
 */
namespace PkgCS
{
	public enum CommonFlagType
	{
		CF_REWARD_UPTO_1070_IOS,
		CF_REWARD_UPTO_1070_ANDROID,
		CF_FIRST_PVP_REWARD_SENDED,
		CF_CAIFUTONG_REWARD,
		CF_FIRST_PVP_REWARD_BONUS,
		CF_REWARD_UPTO_1080_IOS,
		CF_REWARD_UPTO_1080_ANDROID,
		CF_TYPE_CNT
	}
}
