/*
 * Defines the integer codes for achievements, achievement levels and kinds, activity types and
 * statuses, activity attribute slots and pattern-apply reasons. Members without an explicit value
 * take the previous value plus one, so inserting a member shifts every later code and each
 * trailing count or end member.
 */
namespace PkgCS
{
	public enum ACHIEVEMENTID
	{
		ACHIEVEMENT_WEEKLY_MEDAL_GOLDEN = 0,// = 0
		ACHIEVEMENT_WEEKLY_MEDAL_SILVER,// = 1
		ACHIEVEMENT_WEEKLY_MEDAL_BRONZE,// = 2
		ACHIEVEMENT_GAME_NUM,// = 3
		ACHIEVEMENT_BEST_DISTANCE,// = 4
		ACHIEVEMENT_BEST_GOLD,// = 5
		ACHIEVEMENT_WEEKLY_MEDAL,// = 6
		ACHIEVEMENT_TOTAL_SCORE,// = 7
		ACHIEVEMENT_TOTAL_DISTANCE,// = 8
		ACHIEVEMENT_FRIEND_EXCEED,// = 9
		ACHIEVEMENT_FRIEND_NUM,// = 10
		ACHIEVEMENT_STAR_NUM,// = 11
		/// <summary>
		/// The explicit 12 equals the value it would get anyway, so ACHIEVEMENT_COUNT still ends up
		/// as 13.
		/// </summary>
		ACHIEVEMENT_RUN_WITH_HORSE = 12,
		ACHIEVEMENT_COUNT,// = 13
	}

	public enum ACHIEVEMENT_LEVEL_TYPE
	{
		ACHIEVEMENT_LEVEL_LOCK = 0,// = 0
		ACHIEVEMENT_LEVEL_BRONZE,// = 1
		ACHIEVEMENT_LEVEL_SILVER,// = 2
		ACHIEVEMENT_LEVEL_GOLD,// = 3
		ACHIEVEMENT_LEVEL_DIAMOND,// = 4
		/// <summary>
		/// The count of 5 includes the locked level as well as the four medal levels.
		/// </summary>
		ACHIEVEMENT_LEVEL_COUNT,// = 5
	}

	public enum ACHIEVMENT_TYPE
	{
		ACHIEVEMENT_TYPE_ACCUMULATION = 0,// = 0
		ACHIEVEMENT_TYPE_UNLOCK,// = 1
		ACHIEVEMENT_TYPE_COUNT,// = 2
	}

	public enum ACTIVITYTYPE
	{
		ACTIVITY_HEART_PROTECTED = 1, // 心脏保护机制
		ACTIVITY_LOGIN_REWARD = 2,////领取登陆签到
		ACTIVITY_SETTLEMENT_GOLD_ADDITION = 3,// 结算增加金币(游戏中获得)(包括活动DOUBLE_GOLD/ADD_GOLD)

		ACTIVITY_SHOP_DISCOUNT = 4, // 商品打折;
		ACTIVITY_DIAMOND_PURCHASE_REWARD = 5, // 购买钻石奖励
		ACTIVITY_SHOP_GIFT = 6, // 商品赠送
		ACTIVITY_SHOP_PACKS = 7,// 礼包

		ACTIVITY_HEART_RECOVER = 8, ////赛季加速心脏恢复

		ACTIVITY_HEART_COST_DISCOUNT = 9, ////心脏消耗折扣

		ACTIVITY_ADD_DROP	= 10, ////将单个类型活动全部添加到掉落表中
		ACTIVITY_ONLY_SHOW	= 11, ////活动只显示

		ACTIVITY_PVE = 12, ////PVE游戏活动
		ACTIVITY_COST_AWARD=13, //消费抽奖活动
		ACTIVITY_LOGIN_GIFT = 14, //登录礼包
		ACTIVITY_ADD_GAME_CNT=15,	//增加游戏次数
		ACTIVITY_FIRST_TOP_UP = 16, ////玩家首次充值获得奖励//只允许玩家绑定微博
		ACTIVITY_TOP_UP = 17, ////玩家累计充值获得。lp和钻石;
		ACTIVITY_SNS_SHARE = 18, ////玩家新浪微博分享奖励;
		ACTIVITY_INVITE_FRIEND = 19,////玩家邀请好友奖励;
		ACTIVITY_STAGE = 20,//闯关活动;
		ACTIVITY_DOUBLE_BOX=21,//两倍奖励
		ACTIVITY_ARK = 22,//方舟
		ACTIVITY_PVP_CNT = 23,//每日对战
		ACTIVITY_PVP_RANK = 24,//每日对战
		ACTIVITY_SINGLE_TOP_UP = 25, //单笔充值
		ACTIVITY_STAR = 26, //集星活动
		ACTIVITY_PVE_CNT = 27, //单个PVE充值
		/// <summary>
		/// This takes the value 28. Types start at 1, so it is an exclusive upper bound on type
		/// codes, not the number of types, which is 27.
		/// </summary>
		ACTIVITY_TYPE_COUNT,
	}


	public enum ACTIVITY_STATUS
	{
		ACTIVITY_STATUS_UNFIN = 0, //活动未完成只在界面显示
		ACTIVITY_STATUS_FIN = 1, //活动已经完成(未领取)
		ACTIVITY_STATUS_REWARD = 2,//活动已经完成(已领取)
		ACTIVITY_STATUS_END=3,
	}
	public enum ActivityAttrID
	{
		ACTIVITY_ID = 0,// 活动类型配置ID
		ACTIVITY_TYPE, // 活动类型
		ACTIVITY_STATUS, // 活动状态
		ACTIVITY_PARM, // 活动参数
		ACTIVITY_DONE_TIME, // 完结时间
		/// <summary>
		/// Evaluates to 5, the number of attribute slots declared before it.
		/// </summary>
		ACTIVITY_END
	}

	public enum ApplyPatternReasonEnum
	{
		APPLYPATTERNREASON_NULL = 0, // 无何影响
	}
}
