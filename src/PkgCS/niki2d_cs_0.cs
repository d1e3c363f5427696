/*
 * Declares the integer-valued enumerations shared across PkgCS: attribute slots for roles, horses
 * and pets, language, gender and rank categories, notice kinds, reward element kinds, platforms,
 * command groups, achievement and daily task kinds, reward sources and seasons. Every member has
 * an explicit value, so the numbers stay fixed even if members are reordered. Many of the enums
 * end with a _COUNT, _CNT, _END or _TYPE member whose value equals the number of members before
 * it.
 */
namespace PkgCS
{
	/// <summary>
	/// Role attribute slots run contiguously from 0 to 7. ATTR_ROLE_END = 8 is one past the last
	/// slot, so a loop from 0 while below it visits all eight.
	/// </summary>
	public enum RoleAttrID
	{
		ROLE_LEGAL_STATUS = 0,
		ROLE_TYPE = 1,
		ROLE_WEAPON_LEVEL = 2,
		ROLE_ID = 3,
		ROLE_EXPIRE = 4,
		ROLE_EXP = 5,
		ROLE_DELETE = 6,
		ROLE_BREAK_LEVEL = 7,
		ATTR_ROLE_END = 8,
	}

	public enum LANGUAGE
	{
		LANG_UNKNOW = 0,
		LANG_ZH = 1,
		LANG_EN = 2,
		LANG_CNT = 3,
	}

	/// <summary>
	/// LBS_GENDER_TYPE is not a gender but the count, 3, covering ALL, MALE and FEMALE.
	/// </summary>
	public enum LBS_GENDER
	{
		LBS_GENDER_ALL = 0,
		LBS_GENDER_MALE = 1,
		LBS_GENDER_FEMALE = 2,
		LBS_GENDER_TYPE = 3,
	}

	/// <summary>
	/// The three LBS rank enums below share the layout 0 = all, 1 = male, 2 = female and a count of
	/// 3. A value from one therefore matches, by number, the same category in the others and in
	/// LBS_GENDER.
	/// </summary>
	public enum LBSDISTANCERANKTYPE
	{
		LBSDISTANCERANKTYPE_BY_ALL = 0,
		LBSDISTANCERANKTYPE_BY_MALE = 1,
		LBSDISTANCERANKTYPE_BY_FEMALE = 2,
		LBSDISTANCERANKTYPE_COUNT = 3,
	}

	public enum LBSSCORERANKTYPE
	{
		LBSSCORERANKTYPE_BY_PVESCORE_ALL = 0,
		LBSSCORERANKTYPE_BY_PVESCORE_MALE = 1,
		LBSSCORERANKTYPE_BY_PVESCORE_FEMALE = 2,
		LBSSCORERANKTYPE_COUNT = 3,
	}

	public enum LBSRANKTYPE
	{
		LBSRANKTYPE_ALL = 0,
		LBSRANKTYPE_MALE = 1,
		LBSRANKTYPE_FEMALE = 2,
		LBSRANKTYPE_COUNT = 3,
	}

	/// <summary>
	/// Seven rank kinds run from 0 to 6, and RANKTYPE_COUNT = 7 closes the range.
	/// </summary>
	public enum RANKERTYPE
	{
		RANKTYPE_PVESCORE = 0,
		RANKTYPE_PVEX_SCORE = 1,
		RANKTYPE_PVP = 2,
		RANKTYPE_STAGE = 3,
		RANKTYPE_BOSS = 4,
		RANKTYPE_MONEY = 5,
		RANKTYPE_NEW_BOSS = 6,
		RANKTYPE_COUNT = 7,
	}

	public enum NOTICETYPE
	{
		NOTICETYPE_ROLLNOTICE = 0,
		NOTICETYPE_LOGINNOTICE = 1,
		NOTICETYPE_COUNT = 2,
	}

	public enum GLOBALRANKERTYPE
	{
		GLOBALRANKERTYPE_ATHLETICS = 0,
		GLOBALRANKERTYPE_CARDIOPALMUS = 1,
		GLOBALRANKERTYPE_PVEXSCORERANK = 2,
		GLOBALRANKERTYPE_COUNT = 3,
	}

	/// <summary>
	/// Horse attributes have three slots, 0 to 2, with ATTR_HORSE_END = 3.
	/// </summary>
	public enum HorseAttrID
	{
		HORSE_TYPE = 0,
		HORSE_LEVEL = 1,
		HORSE_EXPIRE = 2,
		ATTR_HORSE_END = 3,
	}

	/// <summary>
	/// Pet slots are numbered in a different order from RoleAttrID: the ID is at 0 here but at 3
	/// for roles. Both enums end at 8.
	/// </summary>
	public enum PetAttrID
	{
		PET_ID = 0,
		PET_LEGAL_STATUS = 1,
		PET_TYPE = 2,
		PET_EXPIRE = 3,
		PET_GE_PRODUCE_TIME = 4,
		PET_LEVEL = 5,
		PET_EXP = 6,
		PET_BREAK_LEVEL = 7,
		ATTR_PET_END = 8,
	}

	/// <summary>
	/// PETACTIONTYPE_NONE is counted, so PETACTIONTYPE_COUNT = 3 includes it.
	/// </summary>
	public enum PETACTIONTYPE
	{
		PETACTIONTYPE_NONE = 0,
		PETACTIONTYPE_CRAWAL = 1,
		PETACTIONTYPE_FLYING = 2,
		PETACTIONTYPE_COUNT = 3,
	}

	/// <summary>
	/// Element kinds run from 0 to 20 without gaps, and ElementType_COUNT = 21.
	/// </summary>
	public enum GAMEELEMENTTYPE
	{
		ElementType_GOLD = 0,
		ElementType_HEART = 1,
		ElementType_DIAMOND = 2,
		ElementType_PROP = 3,
		ElementType_ROLE = 4,
		ElementType_HORSE = 5,
		ElementType_PET = 6,
		ElementType_ROLE_LEVELUP = 7,
		ElementType_HORSE_LEVELUP = 8,
		ElementType_RANDOM_PROP = 9,
		ElementType_DISTANCE = 10,
		ElementType_GOLDADD = 11,
		ElementType_ALLPROPS = 12,
		ElementType_STARFLYADD = 13,
		ElementType_MONSTERKILLADD = 14,
		ElementType_ALLGOLD = 15,
		ElementType_SCOREADD = 16,
		ElementType_EGG = 17,
		ElementType_PVPPOINT = 18,
		ElementType_SUPERPACKAGE = 19,
		ElementType_PERFORMANCE = 20,
		ElementType_COUNT = 21,
	}

	public enum PLAT_ID
	{
		/// <summary>
		/// PID_ALL = -1 lies outside the 0 to PID_COUNT range. The count of 2 covers only IOS and
		/// ANDROID, so a loop from 0 skips PID_ALL.
		/// </summary>
		PID_ALL = -1,
		PID_IOS = 0,
		PID_ANDROID = 1,
		PID_COUNT = 2,
	}

	/// <summary>
	/// Eight groups run from 0 to 7 with no closing count member.
	/// </summary>
	public enum DoCmdGroup
	{
		GET_ACTIVITY_REWARD = 0,
		GET_CRYSTAL_BALANCE = 1,
		GET_APPRANK_REWARD = 2,
		GET_PVP_REWARD = 3,
		GET_PET_REWARD = 4,
		TOP_UP_REQ = 5,
		GET_SNS_SHARE = 6,
		GET_INVITE_FRIEND = 7,
	}

	/// <summary>
	/// Values start at 1, and no member has the value 0. The enum's default value therefore matches
	/// no named member. Values stay contiguous up to 53.
	/// </summary>
	public enum NEW_ACHIEVE_TYPE
	{
		NEW_ACHIEVE_TYPE_PVE = 1,
		NEW_ACHIEVE_TYPE_USE_ITEM_PVE = 2,
		NEW_ACHIEVE_TYPE_SCORE = 3,
		NEW_ACHIEVE_TYPE_KO_MONSTER = 4,
		NEW_ACHIEVE_TYPE_GET_PET = 5,
		NEW_ACHIEVE_TYPE_GET_GOLD_PET = 6,
		NEW_ACHIEVE_TYPE_LEVELUP_PET = 7,
		NEW_ACHIEVE_TYPE_BUY_ROLE = 8,
		NEW_ACHIEVE_TYPE_LEVELUP_ROLE = 9,
		NEW_ACHIEVE_TYPE_SEND_HEART = 10,
		NEW_ACHIEVE_TYPE_RECV_HEART = 11,
		NEW_ACHIEVE_TYPE_INVITE_PET = 12,
		NEW_ACHIEVE_TYPE_BE_INVITE_PET = 13,
		NEW_ACHIEVE_TYPE_COMBO = 14,
		NEW_ACHIEVE_TYPE_RED_FIRE = 15,
		NEW_ACHIEVE_TYPE_STAGE = 16,
		NEW_ACHIEVE_TYPE_ROLE_ADVANCE = 17,
		NEW_ACHIEVE_TYPE_GOLD = 18,
		NEW_ACHIEVE_TYPE_CRYSTAL = 19,
		NEW_ACHIEVE_TYPE_FRIEND = 20,
		NEW_ACHIEVE_TYPE_ACCOUNT_LV = 21,
		NEW_ACHIEVE_TYPE_DAILY_BOSS_STAGE = 22,
		NEW_ACHIEVE_TYPE_DAILY_PVE = 23,
		NEW_ACHIEVE_TYPE_DAILY_STAGE = 24,
		NEW_ACHIEVE_TYPE_DAILY_LV_UP = 25,
		NEW_ACHIEVE_TYPE_DAILY_GOLD_ARK = 26,
		NEW_ACHIEVE_TYPE_DAILY_SEND_HEART = 27,
		NEW_ACHIEVE_TYPE_DAILY_DECOMPOSE = 28,
		NEW_ACHIEVE_TYPE_DAILY_EXCHANGE = 29,
		NEW_ACHIEVE_TYPE_DAILY_STAGE_MONEY = 30,
		NEW_ACHIEVE_TYPE_DAILY_STAGE_BOSS = 31,
		NEW_ACHIEVE_TYPE_DAILY_PVP = 32,
		NEW_ACHIEVE_TYPE_PVP_RANK = 33,
		NEW_ACHIEVE_TYPE_PVE_SCORE = 34,
		NEW_ACHIEVE_TYPE_BOSS_STAGE = 35,
		NEW_ACHIEVE_TYPE_MONEY_STAGE_GOLD = 36,
		NEW_ACHIEVE_TYPE_PVP_PAY_WINCNT = 37,
		NEW_ACHIEVE_TYPE_SPE_ROLE_LV = 38,
		NEW_ACHIEVE_TYPE_SPE_ROLE_BREAK_OUT = 39,
		NEW_ACHIEVE_TYPE_SPE_ROLE_ADVANCE = 40,
		NEW_ACHIEVE_TYPE_SPE_PET_LV = 41,
		NEW_ACHIEVE_TYPE_SPE_PET_BREAK_OUT = 42,
		NEW_ACHIEVE_TYPE_SPE_PET_ADVANCE = 43,
		NEW_ACHIEVE_TYPE_GET_SPE_ROLE = 44,
		NEW_ACHIEVE_TYPE_GET_SPE_PET = 45,
		NEW_ACHIEVE_TYPE_USE_BOMB_CNT = 46,
		NEW_ACHIEVE_TYPE_LUCKY_GOLD = 47,
		NEW_ACHIEVE_TYPE_LUCKY_DIAMOND = 48,
		NEW_ACHIEVE_TYPE_USE_SPE_ITEM = 49,
		NEW_ACHIEVE_TYPE_BUY_SPE_ITEM = 50,
		NEW_ACHIEVE_TYPE_PET_BREAK_OUT_3 = 51,
		NEW_ACHIEVE_TYPE_PET_BREAK_OUT_4 = 52,
		NEW_ACHIEVE_TYPE_PET_BREAK_OUT_5 = 53,
	}

	/// <summary>
	/// This enum also starts at 1, so 0 is not one of its named values.
	/// </summary>
	public enum NewBossDropInfoType
	{
		DifficultyType = 1,
		StageIDType = 2,
	}

	public enum ReasonType
	{
		REASONTYPE_NORMAL = 0,
		REASONTYPE_RANDOM = 1,
	}

	public enum DailyTaskGroup
	{
		/// <summary>
		/// DTG_INVALID takes the default value 0. The real task groups are 1 to 22.
		/// </summary>
		DTG_INVALID = 0,
		DTG_PVE_COUNT = 1,
		DTG_GET_SCORE = 2,
		DTG_REMOVE_COLOR = 3,
		DTG_GET_RAINBOW = 4,
		DTG_GET_RED_FIRE = 5,
		DTG_GET_BLUE_FIRE = 6,
		DTG_ENTER_FEVER = 7,
		DTG_KO_MONSTER = 8,
		DTG_SCORE_LASTBIT = 9,
		DTG_COIN_LASTBIT = 10,
		DTG_SETTLEMENT_SCORE = 11,
		DTG_SEND_HEART = 12,
		DTG_GET_SCORE_WITHOUT_PROP = 13,
		DTG_KO_MONSTER_WITHOUT_PROP = 14,
		DTG_KO_MONSTER_WITH_PROP = 15,
		DTG_REMOVE_COLOR_WITHOUT_PROP = 16,
		DTG_LEVELUP = 17,
		DTG_GET_SCORE_WITH_FEMALE_ROLE = 18,
		DTG_GET_SCORE_WITH_MALE_ROLE = 19,
		DTG_GET_SCORE_WITH_PET = 20,
		DTG_GOLD_COST = 21,
		DTG_USE_ITEM = 22,
	}

	public enum FirstNightInTheLife
	{
		FIRSTNIGHT_ARK = 0,
		FIRSTNIGHT_PVE = 1,
	}

	public enum SYS_REWARD_TYPE
	{
		/// <summary>
		/// SYS_REWARD_TYPE_UNKNOWN at 0 is counted, so SYS_REWARD_TYPE_CNT = 5 spans UNKNOWN plus
		/// the four reward kinds.
		/// </summary>
		SYS_REWARD_TYPE_UNKNOWN = 0,
		SYS_REWARD_TYPE_REG = 1,
		SYS_REWARD_TYPE_LOGIN = 2,
		SYS_REWARD_TYPE_INTERVAL = 3,
		SYS_REWARD_TYPE_FIRSTLOGIN = 4,
		SYS_REWARD_TYPE_CNT = 5,
	}

	public enum SeasonType
	{
		/// <summary>
		/// ST_INVALID takes the default value 0. The four seasons are 1 to 4, and there is no count
		/// member.
		/// </summary>
		ST_INVALID = 0,
		ST_WINTER = 1,
		ST_SPRING = 2,
		ST_SUMMER = 3,
		ST_AUTUMN = 4,
	}
}
