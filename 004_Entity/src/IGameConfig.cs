using System;

/// <summary>
/// Server-wide tuning values shared with the client. Times in seconds, minutes and hours are spread
/// across fields, so check each field's unit before use.
/// </summary>
public interface IGameConfig : IEntity
{
    /// <summary>
    /// 默认的浆果成熟起始时间
    /// </summary>
    DateTime DefaultMinTime { get; set; }

    /// <summary>
    /// 默认的浆果成熟结束时间
    /// </summary>
    DateTime DefaultMaxTime { get; set; }

    /// <summary>
    /// 玩家等级上限
    /// </summary>
    byte MaxLevel { get; set; }

    /// <summary>
    /// 玩家头衔最大长度
    /// </summary>
    byte PlayerTitleMaxLength { get; set; }

    /// <summary>
    /// 发消息cd
    /// </summary>
    double SendMessageCD { get; set; }

    /// <summary>
    /// 请求聊天消息间隔时间
    /// </summary>
    byte RequestChatMessageInterval { get; set; }

    /// <summary>
    /// 聊天消息最大字符数量
    /// </summary>
    int MaxMessageCharacterCount { get; set; }

    /// <summary>
    /// 公会聊天保存消息数量
    /// </summary>
    int MaxGuildMessageCount { get; set; }

    /// <summary>
    /// 世界聊天保存最大数量
    /// </summary>
    int MaxWorldMessageCount { get; set; }

    /// <summary>
    /// 对等聊天保存数量
    /// </summary>
    int MaxPeerMessageCount { get; set; }

    /// <summary>
    /// 玩家聊天显示系统公告数量
    /// </summary>
    int MaxAnnouncementCount { get; set; }

    /// <summary>
    /// 最大操作间隔
    /// </summary>
    int MaxOperationInterval { get; set; }
    //邮件
    /// <summary>
    /// 邮箱邮件的最大容量
    /// </summary>
    int MaxMailCount { get; set; }
    /// <summary>
    /// 有附件邮件会保存的天数
    /// </summary>
    int HasAttachmentMailRemainDays { get; set; }
    /// <summary>
    /// 未读邮件会保存的天数
    /// </summary>
    int UnreadMailRemainDays { get; set; }
    /// <summary>
    /// 已读邮件会保存的天数
    /// </summary>
    int HasReadMailRemainDays { get; set; }

    //好友系统
    byte ActiveFriendSystemLevel { get; set; }
    /**
     * 最大能够申请添加好友的数量
     */
    byte MaxApplyFriendCount { get; set; }

    /**
     * 申请好友次记录的保留时间
     * */
    int ApplyFriendRemainDays { get; set; }

    /**
     * 随机推荐的好友数量
     * */
    int RandomRecommandCount { get; set; }

    /// <summary>
    /// 可推荐的朋友等级偏移量
    /// </summary>
    byte RecommandFriendLevelOffset { get; set; }

    /// <summary>
    /// 可推荐最大好友数量
    /// </summary>
    byte MaxRecommandFriendCount { get; set; }

    /// <summary>
    /// 最大偷抢树的数量
    /// </summary>
    byte MaxStealTreeCount { get; set; }

    /**
    * 自己被偷的总数量
    * */
    byte MaxBeStolenTreeCount { get; set; }

    /// <summary>
    /// 黑名单的最大数量
    /// </summary>
    int MaxBlacklistCount { get; set; }

    /// <summary>
    /// 努力值最大值
    /// </summary>
    uint MaxEffortAttribute { get; set; }

    /// <summary>
    /// 普通抽卡的道具Id
    /// </summary>
    string NormalGachaItemTemplateId { get; set; }

    /// <summary>
    /// 稀有抽卡的道具Id
    /// </summary>
    string RareGachaItemTemplateId { get; set; }

    /// <summary>
    /// 免费稀有抽卡需要等待的时间：秒
    /// </summary>
    int FreeRareGachaWaitSeconds { get; set; }

    /// <summary>
    /// 升级装备需要大于此等级的装备才能升品
    /// </summary>
    byte RarityUpEquipmentLevelCondition { get; set; }

    //强化装备
    /// <summary>
    /// 装备最大强化等级
    /// </summary>
    byte MaxEnhanceEquipmentLevel { get; set; }

    //升级装备
    /// <summary>
    /// 装备最大品阶
    /// </summary>
    byte MaxEquipmentRarity { get; set; }

    /// <summary>
    /// 刷新努力值需要的游戏币数量
    /// </summary>
    uint GameMoneyForRefreshEffort { get; set; }

    /// <summary>
    /// 刷新努力值需要的钻石数量
    /// </summary>
    uint RealMoneyForRefreshEffort { get; set; }

    /// <summary>
    /// 最大下线时间，超过该时间，在线活动自动退出：秒
    /// </summary>
    uint MaxOutLineTimeInSecond { get; set; }

    /// <summary>
    /// 精灵商店个数
    /// </summary>
    uint GalleryCount { get; set; }
    /// <summary>
    /// 生成精灵消耗的道具ID
    /// </summary>
    string MaleGenerateItem { get; set; }

    /// <summary>
    /// 在缘分屋中，向好友索要精灵的最大次数
    /// </summary>
    int AskPokemonsInGenerateRoomCount { get; set; }

    /// <summary>
    /// 天赋开启等级限制
    /// </summary>
    byte TalentLimitedLevel { get; set; }

    /// <summary>
    /// 不被偷的限制时间（小时）
    /// </summary>
    byte RestTimeInHours { get; set; }

    /// <summary>
    /// 交换需要消耗的精灵数量
    /// </summary>
    byte WonderTradeConsumePokemonCount { get; set; }

    /// <summary>
    /// 竞技场开启等级
    /// </summary>
    byte ArenaOpenConditionLevel { get; set; }

    /// <summary>
    /// The number of free arena fights a player gets each day, before bought fights are added.
    /// </summary>
    byte MaxFreeFightWithPlayerCount { get; set; }

    /// <summary>
    /// The price of a manual arena shop refresh; IArenaShop.ManualRefreshShopItemsCount counts
    /// these refreshes.
    /// </summary>
    uint ManualRefreshShopCost { get; set; }

    /// <summary>
    /// Hours of the day at which the arena shop refreshes; each entry is expected to be 0 to 23.
    /// </summary>
    System.Collections.Generic.List<byte> RefreshArenaShopHours { get; set; }

    /// <summary>
    /// 副本开启等级
    /// </summary>
    byte OpenDestinyTowerLevel { get; set; }
    /// <summary>
    /// 默认扫荡CD
    /// </summary>
    byte DestinyTowerCD { get; set; }
    /// <summary>
    /// 开启自动BOSS的VIP等级
    /// </summary>
    byte VipLevelConditionOfAutoFightWithDestinyTowerBoss { get; set; }
    /// <summary>
    /// 最大副本层数
    /// </summary>
    byte MaxDestinyTowerLayer { get; set; }
    /// <summary>
    /// 挑战BOSS的默认次数
    /// </summary>
    byte FreeFightWithBossCount { get; set; }
    /// <summary>
    /// 购买副本挑战BOSS的价格
    /// </summary>
    uint RealMoneyForBuyFightWithBoss { get; set; }

    /// <summary>
    /// 开启精灵洗炼的等级
    /// </summary>
    byte RefreshPokemonEffectLevelLimited { get; set; }

    /// <summary>
    /// 开启神圣召唤的等级
    /// </summary>
    byte GenerateLevelLimited { get; set; }

    /// <summary>
    /// 最大连续登录次数
    /// </summary>
    byte MaxContinuousLoginCount { get; set; }

    /// <summary>
    /// 区服ID
    /// </summary>
    string ServerId { get; set; }

    /// <summary>
    /// 地图区服名称
    /// </summary>
    string MapServer { get; set; }

    /// <summary>
    /// 装备升级的道具ID
    /// </summary>
    string LevelUpEquipmentConsumeMaterialTemplateId { get; set; }

    /// <summary>
    /// 加入公会需要的等级
    /// </summary>
    byte JoinGuildLevelLimited { get; set; }

    /// <summary>
    /// 创建公会需要的钻石数量
    /// </summary>
    uint CreateGuildConsume { get; set; }

    /// <summary>
    /// 抽卡开启等级
    /// </summary>
    byte GachaLevelLimited { get; set; }

    /// <summary>
    /// 世界聊天等级限制
    /// </summary>
    byte WorldChatLevelLimited { get; set; }

    /// <summary>
    /// 服务器聊天等级限制
    /// </summary>
    byte ServerChatLevelLimited { get; set; }

    /// <summary>
    /// 公会聊天等级限制
    /// </summary>
    byte GuildChatLevelLimited { get; set; }

    /// <summary>
    /// 点对点聊天等级限制
    /// </summary>
    byte PeerChatLevelLimited { get; set; }
    
    /// <summary>
    /// 精灵交换开启等级
    /// </summary>
    byte WonderTradeLevelLimited { get; set; }

    /// <summary>
    /// 开启商店购买
    /// </summary>
    byte OpenShopLevelLimited { get; set; }

    /// <summary>
    /// 精灵进化开启
    /// </summary>
    byte PokemonEvolveLevelLimited { get; set; }

    /// <summary>
    /// 快速战斗开启
    /// </summary>
    byte QuickFightLevelLimited { get; set; }

    /// <summary>
    /// 开始时间
    /// </summary>
    int StartTime { get; set; }

    /// <summary>
    /// 结束时间
    /// </summary>
    int EndTime { get; set; }

    /// <summary>
    /// 开始时间间隔（分钟）
    /// </summary>
    int StartTimeSpanInMinitues { get; set; }

    /// <summary>
    /// 群组成员的战力限制
    /// </summary>
    uint GroupMemberFightPointLimited { get; set; }

    /// <summary>
    /// 战役中一键回复体力的钻石消耗数
    /// </summary>
    uint GroupBuyLifeConsumeRealMoney { get; set; }

    /// <summary>
    /// 每回合的时间（秒）
    /// </summary>
    byte TurnInseonds { get; set; }

    /// <summary>
    /// 复活玩家回合数
    /// </summary>
    byte RevivalTurnCount { get; set; }

    /// <summary>
    /// 重置PVP时间消耗的钻石
    /// </summary>
    byte ResetPvpTimeConsumeRealMoney { get; set; }

    /// <summary>
    /// 复仇消耗钻石
    /// </summary>
    byte RevengeConsumeRealMoney { get; set; }

    /// <summary>
    /// 公会战开启等级
    /// </summary>
    byte GroupCompetitionLevelLimited { get; set; }

    /// <summary>
    /// 最大关卡数
    /// </summary>
    byte MaxStageNum { get; set; }

    /// <summary>
    /// 扫荡的副本层数
    /// </summary>
    byte SweepDestinyTowerLayerLimit { get; set; }
}
