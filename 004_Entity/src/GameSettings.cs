/*
 * Holds a flat set of server-wide tunables as fields behind get/set properties: level gates, caps,
 * costs, timers, durations, template ids and server strings. No property validates, converts or
 * cross-checks a value, so any range or unit rule lives in the code that reads them. The only
 * logic is the constructor, which starts RefreshArenaShopHours as an empty list. Every other field
 * keeps its type default until a caller assigns it: zero, false, null or DateTime.MinValue. A
 * loader fills the object by setting properties, and readers then take the values as stored.
 */
using System;
using System.Collections.Generic;

public class GameSettings : IGameConfig, IEntity
{

	/// <summary>
	/// Unset, both default times read as DateTime.MinValue, and nothing here keeps the minimum
	/// below the maximum.
	/// </summary>
	private DateTime defaultMinTime;

	private DateTime defaultMaxTime;

	private bool isClientEntity;

	private byte maxLevel;

	private byte playerTitleMaxLength;

	/// <summary>
	/// The only floating-point setting, so it can hold a fraction such as 1.5, which the
	/// whole-number limits beside it cannot.
	/// </summary>
	private double sendMessageCD;

	private byte requestChatMessageInterval;

	private int maxMessageCharacterCount;

	private int maxGuildMessageCount;

	private int maxWorldMessageCount;

	private int maxPeerMessageCount;

	private int maxAnnouncementCount;

	private int maxOperationInterval;

	private int maxMailCount;

	private int hasAttachmentMailRemainDays;

	private int unreadMailRemainDays;

	private int hasReadMailRemainDays;

	private byte activeFriendSystemLevel;

	private byte maxApplyFriendCount;

	private int applyFriendRemainDays;

	private int randomRecommandCount;

	private byte recommandFriendLevelOffset;

	private byte maxRecommandFriendCount;

	private byte maxStealTreeCount;

	private byte maxBeStolenTreeCount;

	private int maxBlacklistCount;

	/// <summary>
	/// Template ids and the other string settings stay null until assigned; no empty-string default
	/// is applied.
	/// </summary>
	private string normalGachaItemTemplateId;

	private string rareGachaItemTemplateId;

	private int freeRareGachaWaitSeconds;

	private uint maxEffortAttribute;

	private byte rarityUpEquipmentLevelCondition;

	private byte maxEnhanceEquipmentLevel;

	private byte maxEquipmentRarity;

	private uint gameMoneyForRefreshEffort;

	private uint realMoneyForRefreshEffort;

	private uint maxOutLineTimeInSecond;

	private uint galleryCount;

	private string maleGenerateItem;

	private int askPokemonsInGenerateRoomCount;

	private byte talentLimitedLevel;

	private byte restTimeInHours;

	private byte wonderTradeConsumePokemonCount;

	private byte arenaOpenConditionLevel;

	private byte maxFreeFightWithPlayerCount;

	private uint manualRefreshShopCost;

	/// <summary>
	/// The constructor assigns this, so a fresh instance returns an empty list rather than null; it
	/// becomes null only if a caller sets it so.
	/// </summary>
	private List<byte> refreshArenaShopHours;

	private byte openDestinyTowerLevel;

	private byte destinyTowerCD;

	private byte vipLevelConditionOfAutoFightWithDestinyTowerBoss;

	private byte maxDestinyTowerLayer;

	private byte sweepDestinyTowerLayerLimit;

	private byte freeFightWithBossCount;

	private uint realMoneyForBuyFightWithBoss;

	private byte refreshPokemonEffectLevelLimited;

	private byte generateLevelLimited;

	private byte maxContinuousLoginCount;

	private string serverId;

	private string mapServer;

	private string levelUpEquipmentConsumeMaterialTemplateId;

	private byte joinGuildLevelLimited;

	private uint createGuildConsume;

	private byte gachaLevelLimited;

	private byte worldChatLevelLimited;

	private byte serverChatLevelLimited;

	private byte guildChatLevelLimited;

	private byte peerChatLevelLimited;

	private byte wonderTradeLevelLimited;

	private byte openShopLevelLimited;

	private byte pokemonEvolveLevelLimited;

	private byte quickFightLevelLimited;

	/// <summary>
	/// Plain ints rather than DateTime values, with no order enforced between start and end.
	/// </summary>
	private int startTime;

	private int endTime;

	private int startTimeSpanInMinitues;

	private uint groupMemberFightPointLimited;

	private uint groupBuyLifeConsumeRealMoney;

	private byte turnInseonds;

	private byte revivalTurnCount;

	/// <summary>
	/// These two costs are bytes and top out at 255, while the other money settings are uint and
	/// can go far higher.
	/// </summary>
	private byte resetPvpTimeConsumeRealMoney;

	private byte revengeConsumeRealMoney;

	private byte groupCompetitionLevelLimited;

	private byte maxStageNum;

	public GameSettings() : base()
	{
		// Goes through the property setter. Without it, a settings object that never loads arena
		// hours would return null, and a caller iterating the list would throw; with it, that
		// caller gets Count 0.
		this.RefreshArenaShopHours = new System.Collections.Generic.List<byte>();
	}
	public DateTime DefaultMinTime
	{
		get
		{
			return this.defaultMinTime;
		}
		set
		{
			this.defaultMinTime = value;
		}
	}
	public DateTime DefaultMaxTime
	{
		get
		{
			return this.defaultMaxTime;
		}
		set
		{
			this.defaultMaxTime = value;
		}
	}
	/// <summary>
	/// Read-only here, unlike the record classes, which expose a setter. Nothing in this class
	/// assigns the field, so it stays false.
	/// </summary>
	public bool IsClientEntity
	{
		get
		{
			return this.isClientEntity;
		}
	}
	/// <summary>
	/// Level caps and level gates are bytes, 0 to 255. Nothing checks that a gate such as
	/// ArenaOpenConditionLevel stays at or below MaxLevel.
	/// </summary>
	public byte MaxLevel
	{
		get
		{
			return this.maxLevel;
		}
		set
		{
			this.maxLevel = value;
		}
	}
	public byte PlayerTitleMaxLength
	{
		get
		{
			return this.playerTitleMaxLength;
		}
		set
		{
			this.playerTitleMaxLength = value;
		}
	}
	/// <summary>
	/// Stored exactly as given; no unit conversion happens on set or get.
	/// </summary>
	public double SendMessageCD
	{
		get
		{
			return this.sendMessageCD;
		}
		set
		{
			this.sendMessageCD = value;
		}
	}
	public byte RequestChatMessageInterval
	{
		get
		{
			return this.requestChatMessageInterval;
		}
		set
		{
			this.requestChatMessageInterval = value;
		}
	}
	/// <summary>
	/// The message, mail and blacklist limits are signed ints, so unlike the uint settings they can
	/// hold negative values, and no setter rejects them.
	/// </summary>
	public int MaxMessageCharacterCount
	{
		get
		{
			return this.maxMessageCharacterCount;
		}
		set
		{
			this.maxMessageCharacterCount = value;
		}
	}
	public int MaxGuildMessageCount
	{
		get
		{
			return this.maxGuildMessageCount;
		}
		set
		{
			this.maxGuildMessageCount = value;
		}
	}
	public int MaxWorldMessageCount
	{
		get
		{
			return this.maxWorldMessageCount;
		}
		set
		{
			this.maxWorldMessageCount = value;
		}
	}
	public int MaxPeerMessageCount
	{
		get
		{
			return this.maxPeerMessageCount;
		}
		set
		{
			this.maxPeerMessageCount = value;
		}
	}
	public int MaxAnnouncementCount
	{
		get
		{
			return this.maxAnnouncementCount;
		}
		set
		{
			this.maxAnnouncementCount = value;
		}
	}
	public int MaxOperationInterval
	{
		get
		{
			return this.maxOperationInterval;
		}
		set
		{
			this.maxOperationInterval = value;
		}
	}
	public int MaxMailCount
	{
		get
		{
			return this.maxMailCount;
		}
		set
		{
			this.maxMailCount = value;
		}
	}
	/// <summary>
	/// Each mail retention period is set on its own; nothing relates the attachment, unread and
	/// read day counts to one another.
	/// </summary>
	public int HasAttachmentMailRemainDays
	{
		get
		{
			return this.hasAttachmentMailRemainDays;
		}
		set
		{
			this.hasAttachmentMailRemainDays = value;
		}
	}
	public int UnreadMailRemainDays
	{
		get
		{
			return this.unreadMailRemainDays;
		}
		set
		{
			this.unreadMailRemainDays = value;
		}
	}
	public int HasReadMailRemainDays
	{
		get
		{
			return this.hasReadMailRemainDays;
		}
		set
		{
			this.hasReadMailRemainDays = value;
		}
	}
	public byte ActiveFriendSystemLevel
	{
		get
		{
			return this.activeFriendSystemLevel;
		}
		set
		{
			this.activeFriendSystemLevel = value;
		}
	}
	public byte MaxApplyFriendCount
	{
		get
		{
			return this.maxApplyFriendCount;
		}
		set
		{
			this.maxApplyFriendCount = value;
		}
	}
	public int ApplyFriendRemainDays
	{
		get
		{
			return this.applyFriendRemainDays;
		}
		set
		{
			this.applyFriendRemainDays = value;
		}
	}
	public int RandomRecommandCount
	{
		get
		{
			return this.randomRecommandCount;
		}
		set
		{
			this.randomRecommandCount = value;
		}
	}
	public byte RecommandFriendLevelOffset
	{
		get
		{
			return this.recommandFriendLevelOffset;
		}
		set
		{
			this.recommandFriendLevelOffset = value;
		}
	}
	public byte MaxRecommandFriendCount
	{
		get
		{
			return this.maxRecommandFriendCount;
		}
		set
		{
			this.maxRecommandFriendCount = value;
		}
	}
	public byte MaxStealTreeCount
	{
		get
		{
			return this.maxStealTreeCount;
		}
		set
		{
			this.maxStealTreeCount = value;
		}
	}
	public byte MaxBeStolenTreeCount
	{
		get
		{
			return this.maxBeStolenTreeCount;
		}
		set
		{
			this.maxBeStolenTreeCount = value;
		}
	}
	public int MaxBlacklistCount
	{
		get
		{
			return this.maxBlacklistCount;
		}
		set
		{
			this.maxBlacklistCount = value;
		}
	}
	/// <summary>
	/// Both gacha template ids are plain strings, and nothing checks here that either names an
	/// existing template.
	/// </summary>
	public string NormalGachaItemTemplateId
	{
		get
		{
			return this.normalGachaItemTemplateId;
		}
		set
		{
			this.normalGachaItemTemplateId = value;
		}
	}
	public string RareGachaItemTemplateId
	{
		get
		{
			return this.rareGachaItemTemplateId;
		}
		set
		{
			this.rareGachaItemTemplateId = value;
		}
	}
	/// <summary>
	/// Per its name the wait is in seconds; the int is stored raw and may be negative, since the
	/// setter does no check.
	/// </summary>
	public int FreeRareGachaWaitSeconds
	{
		get
		{
			return this.freeRareGachaWaitSeconds;
		}
		set
		{
			this.freeRareGachaWaitSeconds = value;
		}
	}
	/// <summary>
	/// Unsigned, so it cannot go below zero; the largest value is 4,294,967,295.
	/// </summary>
	public uint MaxEffortAttribute
	{
		get
		{
			return this.maxEffortAttribute;
		}
		set
		{
			this.maxEffortAttribute = value;
		}
	}
	public byte RarityUpEquipmentLevelCondition
	{
		get
		{
			return this.rarityUpEquipmentLevelCondition;
		}
		set
		{
			this.rarityUpEquipmentLevelCondition = value;
		}
	}
	public byte MaxEnhanceEquipmentLevel
	{
		get
		{
			return this.maxEnhanceEquipmentLevel;
		}
		set
		{
			this.maxEnhanceEquipmentLevel = value;
		}
	}
	public byte MaxEquipmentRarity
	{
		get
		{
			return this.maxEquipmentRarity;
		}
		set
		{
			this.maxEquipmentRarity = value;
		}
	}
	public uint GameMoneyForRefreshEffort
	{
		get
		{
			return this.gameMoneyForRefreshEffort;
		}
		set
		{
			this.gameMoneyForRefreshEffort = value;
		}
	}
	public uint RealMoneyForRefreshEffort
	{
		get
		{
			return this.realMoneyForRefreshEffort;
		}
		set
		{
			this.realMoneyForRefreshEffort = value;
		}
	}
	/// <summary>
	/// Per its name a count of seconds. As a uint it can reach 4,294,967,295, roughly 136 years, so
	/// the type sets no practical ceiling.
	/// </summary>
	public uint MaxOutLineTimeInSecond
	{
		get
		{
			return this.maxOutLineTimeInSecond;
		}
		set
		{
			this.maxOutLineTimeInSecond = value;
		}
	}
	public uint GalleryCount
	{
		get
		{
			return this.galleryCount;
		}
		set
		{
			this.galleryCount = value;
		}
	}
	public string MaleGenerateItem
	{
		get
		{
			return this.maleGenerateItem;
		}
		set
		{
			this.maleGenerateItem = value;
		}
	}
	public int AskPokemonsInGenerateRoomCount
	{
		get
		{
			return this.askPokemonsInGenerateRoomCount;
		}
		set
		{
			this.askPokemonsInGenerateRoomCount = value;
		}
	}
	public byte TalentLimitedLevel
	{
		get
		{
			return this.talentLimitedLevel;
		}
		set
		{
			this.talentLimitedLevel = value;
		}
	}
	/// <summary>
	/// A byte, so the longest value it can hold is 255 hours.
	/// </summary>
	public byte RestTimeInHours
	{
		get
		{
			return this.restTimeInHours;
		}
		set
		{
			this.restTimeInHours = value;
		}
	}
	public byte WonderTradeConsumePokemonCount
	{
		get
		{
			return this.wonderTradeConsumePokemonCount;
		}
		set
		{
			this.wonderTradeConsumePokemonCount = value;
		}
	}
	public byte ArenaOpenConditionLevel
	{
		get
		{
			return this.arenaOpenConditionLevel;
		}
		set
		{
			this.arenaOpenConditionLevel = value;
		}
	}
	public byte MaxFreeFightWithPlayerCount
	{
		get
		{
			return this.maxFreeFightWithPlayerCount;
		}
		set
		{
			this.maxFreeFightWithPlayerCount = value;
		}
	}
	public uint ManualRefreshShopCost
	{
		get
		{
			return this.manualRefreshShopCost;
		}
		set
		{
			this.manualRefreshShopCost = value;
		}
	}
	/// <summary>
	/// The getter returns the list itself, not a copy, so a caller that adds or removes an hour
	/// changes these settings for every holder of this instance. The setter swaps the reference and
	/// accepts null.
	/// </summary>
	public System.Collections.Generic.List<byte> RefreshArenaShopHours
	{
		get
		{
			return this.refreshArenaShopHours;
		}
		set
		{
			this.refreshArenaShopHours = value;
		}
	}
	public byte OpenDestinyTowerLevel
	{
		get
		{
			return this.openDestinyTowerLevel;
		}
		set
		{
			this.openDestinyTowerLevel = value;
		}
	}
	public byte DestinyTowerCD
	{
		get
		{
			return this.destinyTowerCD;
		}
		set
		{
			this.destinyTowerCD = value;
		}
	}
	public byte VipLevelConditionOfAutoFightWithDestinyTowerBoss
	{
		get
		{
			return this.vipLevelConditionOfAutoFightWithDestinyTowerBoss;
		}
		set
		{
			this.vipLevelConditionOfAutoFightWithDestinyTowerBoss = value;
		}
	}
	/// <summary>
	/// Shares the byte type of DestinyTowerRecord.Layer, so the two compare without a cast.
	/// </summary>
	public byte MaxDestinyTowerLayer
	{
		get
		{
			return this.maxDestinyTowerLayer;
		}
		set
		{
			this.maxDestinyTowerLayer = value;
		}
	}
	public byte SweepDestinyTowerLayerLimit
	{
		get
		{
			return this.sweepDestinyTowerLayerLimit;
		}
		set
		{
			this.sweepDestinyTowerLayerLimit = value;
		}
	}
	public byte FreeFightWithBossCount
	{
		get
		{
			return this.freeFightWithBossCount;
		}
		set
		{
			this.freeFightWithBossCount = value;
		}
	}
	public uint RealMoneyForBuyFightWithBoss
	{
		get
		{
			return this.realMoneyForBuyFightWithBoss;
		}
		set
		{
			this.realMoneyForBuyFightWithBoss = value;
		}
	}
	public byte RefreshPokemonEffectLevelLimited
	{
		get
		{
			return this.refreshPokemonEffectLevelLimited;
		}
		set
		{
			this.refreshPokemonEffectLevelLimited = value;
		}
	}
	public byte GenerateLevelLimited
	{
		get
		{
			return this.generateLevelLimited;
		}
		set
		{
			this.generateLevelLimited = value;
		}
	}
	public byte MaxContinuousLoginCount
	{
		get
		{
			return this.maxContinuousLoginCount;
		}
		set
		{
			this.maxContinuousLoginCount = value;
		}
	}
	/// <summary>
	/// Server strings are null until set and are stored without any format check.
	/// </summary>
	public string ServerId
	{
		get
		{
			return this.serverId;
		}
		set
		{
			this.serverId = value;
		}
	}
	public string MapServer
	{
		get
		{
			return this.mapServer;
		}
		set
		{
			this.mapServer = value;
		}
	}
	public string LevelUpEquipmentConsumeMaterialTemplateId
	{
		get
		{
			return this.levelUpEquipmentConsumeMaterialTemplateId;
		}
		set
		{
			this.levelUpEquipmentConsumeMaterialTemplateId = value;
		}
	}
	public byte JoinGuildLevelLimited
	{
		get
		{
			return this.joinGuildLevelLimited;
		}
		set
		{
			this.joinGuildLevelLimited = value;
		}
	}
	public uint CreateGuildConsume
	{
		get
		{
			return this.createGuildConsume;
		}
		set
		{
			this.createGuildConsume = value;
		}
	}
	public byte GachaLevelLimited
	{
		get
		{
			return this.gachaLevelLimited;
		}
		set
		{
			this.gachaLevelLimited = value;
		}
	}
	public byte WorldChatLevelLimited
	{
		get
		{
			return this.worldChatLevelLimited;
		}
		set
		{
			this.worldChatLevelLimited = value;
		}
	}
	public byte ServerChatLevelLimited
	{
		get
		{
			return this.serverChatLevelLimited;
		}
		set
		{
			this.serverChatLevelLimited = value;
		}
	}
	public byte GuildChatLevelLimited
	{
		get
		{
			return this.guildChatLevelLimited;
		}
		set
		{
			this.guildChatLevelLimited = value;
		}
	}
	public byte PeerChatLevelLimited
	{
		get
		{
			return this.peerChatLevelLimited;
		}
		set
		{
			this.peerChatLevelLimited = value;
		}
	}
	public byte WonderTradeLevelLimited
	{
		get
		{
			return this.wonderTradeLevelLimited;
		}
		set
		{
			this.wonderTradeLevelLimited = value;
		}
	}
	public byte OpenShopLevelLimited
	{
		get
		{
			return this.openShopLevelLimited;
		}
		set
		{
			this.openShopLevelLimited = value;
		}
	}
	public byte PokemonEvolveLevelLimited
	{
		get
		{
			return this.pokemonEvolveLevelLimited;
		}
		set
		{
			this.pokemonEvolveLevelLimited = value;
		}
	}
	public byte QuickFightLevelLimited
	{
		get
		{
			return this.quickFightLevelLimited;
		}
		set
		{
			this.quickFightLevelLimited = value;
		}
	}
	public int StartTime
	{
		get
		{
			return this.startTime;
		}
		set
		{
			this.startTime = value;
		}
	}
	public int EndTime
	{
		get
		{
			return this.endTime;
		}
		set
		{
			this.endTime = value;
		}
	}
	/// <summary>
	/// Per its name a span in minutes, kept as an int alongside the int StartTime and EndTime; no
	/// conversion ties them together here.
	/// </summary>
	public int StartTimeSpanInMinitues
	{
		get
		{
			return this.startTimeSpanInMinitues;
		}
		set
		{
			this.startTimeSpanInMinitues = value;
		}
	}
	public uint GroupMemberFightPointLimited
	{
		get
		{
			return this.groupMemberFightPointLimited;
		}
		set
		{
			this.groupMemberFightPointLimited = value;
		}
	}
	public uint GroupBuyLifeConsumeRealMoney
	{
		get
		{
			return this.groupBuyLifeConsumeRealMoney;
		}
		set
		{
			this.groupBuyLifeConsumeRealMoney = value;
		}
	}
	/// <summary>
	/// A byte, so this per-turn duration holds at most 255.
	/// </summary>
	public byte TurnInseonds
	{
		get
		{
			return this.turnInseonds;
		}
		set
		{
			this.turnInseonds = value;
		}
	}
	public byte RevivalTurnCount
	{
		get
		{
			return this.revivalTurnCount;
		}
		set
		{
			this.revivalTurnCount = value;
		}
	}
	public byte ResetPvpTimeConsumeRealMoney
	{
		get
		{
			return this.resetPvpTimeConsumeRealMoney;
		}
		set
		{
			this.resetPvpTimeConsumeRealMoney = value;
		}
	}
	public byte RevengeConsumeRealMoney
	{
		get
		{
			return this.revengeConsumeRealMoney;
		}
		set
		{
			this.revengeConsumeRealMoney = value;
		}
	}
	public byte GroupCompetitionLevelLimited
	{
		get
		{
			return this.groupCompetitionLevelLimited;
		}
		set
		{
			this.groupCompetitionLevelLimited = value;
		}
	}
	/// <summary>
	/// A byte, so no more than 255 stages can be expressed here.
	/// </summary>
	public byte MaxStageNum
	{
		get
		{
			return this.maxStageNum;
		}
		set
		{
			this.maxStageNum = value;
		}
	}
}
