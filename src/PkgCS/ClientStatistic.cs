/*
 * Statistic IDs start at 1, so SHOP_GUI is 1 and ARK_GUI is 2.
 */
namespace PkgCS
{
	public enum ClientStatistic
	{
		CLIENTSTATISTIC_SHOP_GUI = 1,
		CLIENTSTATISTIC_ARK_GUI
	}
}
