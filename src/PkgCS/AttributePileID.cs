/*
 * Numeric IDs for attribute piles. Members without an explicit value take the previous value plus
 * one, so the explicit values fix key IDs and each START/END pair brackets a numbered range.
 */
namespace PkgCS
{
	public enum AttributePileID
	{
		AP_INVALID_ID,
		AP_SETTLEMENT_REQ_ATTR,
		AP_SETTLEMENT_REQ_GAINITEM,
		AP_SETTLEMENT_REQ_ITEMUSE,
		AP_SETTLEMENT_REQ_MONSTERKILL,
		AP_SETTLEMENT_REQ_DIE_RECORD,
		AP_SETTLEMENT_REQ_STAR_PICKUP,
		AP_SETTLEMENT_REQ_COMBO_REWARD,
		/// <summary>
		/// Counting from AP_INVALID_ID at 0 makes this 8, and END is fixed at 19, so 9 through 18
		/// have no names.
		/// </summary>
		AP_SETTLEMENT_REQ_MAPSEQ_START,
		AP_SETTLEMENT_REQ_MAPSEQ_END = 19,
		/// <summary>
		/// Numbering resumes after 19, so these five notify IDs are 20 to 24 and LOG_START is 25.
		/// </summary>
		AP_BASIC_ATTR_NOTIFY,
		AP_PET_ATTR_NOTIFY,
		AP_BAG_ATTR_NOTIFY,
		AP_ROLE_ATTR_NOTIFY,
		AP_HORSE_ATTR_NOTIFY,
		AP_SETTLEMENT_LOG_START,
		AP_SETTLEMENT_LOG_END = 35,
		AP_SETTLEMENT_REQ_STAGE_ATTR = 41,
		AP_DAILY_TASK_NTF_START = 51,
		AP_DAILY_TASK_NTF_END = 60,
		/// <summary>
		/// Follows END at 60, so it is 61.
		/// </summary>
		AP_DAILY_TASK_REWARD,
		AP_DAILY_MENGMENT = 70,
		AP_CROSS_MAP = 71,
		AP_GAME_ELEMENT = 80,
		AP_PVP_SHOP_NTF_START = 90,
		AP_PVP_SHOP_NTF_END = 150,
		AP_SUPER_PACKAGE_NTF_START = 160,
		AP_SUPER_PACKAGE_NTF_END = 200,
		AP_BGP_ATTR_NOTIFY = 220,
		AP_DISTANCE_FACTOR_NOTIFY = 230,
		AP_NEW_ACHIEVE_NOTIFY = 250,
		AP_NEW_ACHIEVE_TYPE_NOTIFY,
		/// <summary>
		/// START and END here are 260 and 261, boss stage is 262–263, and infinite mode is 264–265.
		/// </summary>
		AP_STAGE_NOTIFY_START = 260,
		AP_STAGE_NOTIFY_END,
		AP_BOSS_STAGE_NOTIFY_START,
		AP_BOSS_STAGE_NOTIFY_END,
		AP_INFINITE_MODE_NOTIFY_START,
		AP_INFINITE_MODE_NOTIFY_END,
		AP_SETTLEMENT_REQ_EXTRA_ATTR = 300,
		AP_SETTLEMENT_REQ_EXTRA_ATTR_END = 350
	}
}
