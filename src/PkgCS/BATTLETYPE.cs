/*
 * Battle kinds numbered from 0; BATTLE_Count is 3, the count of members before it.
 */
namespace PkgCS
{
	public enum BATTLETYPE
	{
		BATTLE_INIT,
		BATTLE_PVP,
		BATTLE_PVE,
		BATTLE_Count
	}
}
