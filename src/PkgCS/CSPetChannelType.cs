/*
 * Pet channel codes: NONE is 0 and TENPAY is set explicitly to 1.
 */
namespace PkgCS
{
	public enum CSPetChannelType
	{
		CSPET_CHANNEL_NONE,
		CSPET_CHANNEL_TENPAY = 1
	}
}
