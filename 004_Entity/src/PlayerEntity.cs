/*
 * Combines a wrapped Player with per-player progress: the fighting lineup, bags, currencies,
 * blacklist, generate room, stage counters, attributes, skills, worn equipment and relic counts.
 * The constructor is private, so instances come from Create. The members in the Player region read
 * and write that Player object directly, so changes show through any other reference to it. No
 * list, dictionary or PlayerAttribute object is created here, so each helper method throws
 * NullReferenceException until the caller assigns what it works on.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using System.Collections.Generic;

/// <summary>
/// Player state shared by client and server. Identity, level, guild and fight-point members
/// delegate to m_PlayerEntityBase, the Player that Create is given.
/// </summary>
public class PlayerEntity : IPlayer, IEquatable<IPlayer>, IEntity, IPlayerProgress
{
    #region 父类成员与方法

    /// <summary>
    /// Settable here, unlike Equipment and EquipmentBag, where IsClientEntity is fixed at false.
    /// </summary>
    private bool m_IsClientEntity;
    public bool IsClientEntity { get { return m_IsClientEntity; } set { m_IsClientEntity = value; } }

    /// <summary>
    /// Private, so code outside the class has to go through Create, which attaches the Player base.
    /// </summary>
    private PlayerEntity()
    {
    }

    /// <summary>
    /// Wraps player as the base the identity members delegate to; collections stay null until the
    /// caller assigns them.
    /// </summary>
    public static PlayerEntity Create(Player player)
    {
        PlayerEntity entity = new PlayerEntity();
        // Stores the reference itself, so this entity and the Player share identity state. A null
        // player is accepted here and only fails once a delegated member is first used.
        entity.m_PlayerEntityBase = player;
        return entity;
    }

    //出战宠物id列表，列表长度决定可出战宠物数量
    private List<Guid> m_FightPokemons;
    public List<Guid> FightPokemons { get { return m_FightPokemons; } set { m_FightPokemons = value; } }
    /// <summary>
    /// Replaces the id at slot by removing it and inserting the new one, so the list length, which
    /// is the lineup size, stays the same. For [a, b, c] and slot 1 the result is [a, newId, c].
    /// slot must be below Count, or RemoveAt throws ArgumentOutOfRangeException.
    /// </summary>
    public void UpdateFightPokemon(byte slot, Guid newId)
    {
        FightPokemons.RemoveAt(slot);
        FightPokemons.Insert(slot, newId);
    }

    /// <summary>
    /// Appends, so the lineup grows by one slot.
    /// </summary>
    public void AddFightPokemon(Guid newId)
    {
        FightPokemons.Add(newId);
    }

    private PokemonBag m_Profile;
    public PokemonBag Profile { get { return m_Profile; } set { m_Profile = value; } }

    private ItemInventory m_Settings;
    public ItemInventory Settings { get { return m_Settings; } set { m_Settings = value; } }

    private EquipmentBag m_Bag;
    public EquipmentBag Bag { get { return m_Bag; } set { m_Bag = value; } }

    private ulong m_GameMoney;
    public ulong GameMoney { get { return m_GameMoney; } set { m_GameMoney = value; } }

    private uint m_RealMoney;
    public uint RealMoney { get { return m_RealMoney; } set { m_RealMoney = value; } }

    private uint m_TotalChargeRealMoneyAmount;
    public uint TotalChargeRealMoneyAmount { get { return m_TotalChargeRealMoneyAmount; } set { m_TotalChargeRealMoneyAmount = value; } }

    private DateTime m_CreateTime;
    public DateTime CreateTime { get { return m_CreateTime; } set { m_CreateTime = value; } }

    private List<Guid> m_Blacklist;
    public List<Guid> Blacklist { get { return m_Blacklist; } set { m_Blacklist = value; } }
    /// <summary>
    /// List.Add accepts duplicates, so adding the same id twice stores it twice.
    /// </summary>
    public void AddBlacklistPlayerId(Guid id)
    {
        Blacklist.Add(id);
    }

    /// <summary>
    /// Removes only the first occurrence and returns false when the id is absent.
    /// </summary>
    public bool DeleteBlacklistPlayerId(Guid id)
    {
        return Blacklist.Remove(id);
    }

    private uint m_BuyGenerateCount;
    public uint BuyGenerateCount { get { return m_BuyGenerateCount; } set { m_BuyGenerateCount = value; } }

    private uint m_GenerateCount;
    public uint GenerateCount { get { return m_GenerateCount; } set { m_GenerateCount = value; } }

    private ulong m_GenerateRoomId;
    public ulong GenerateRoomId { get { return m_GenerateRoomId; } set { m_GenerateRoomId = value; } }

    private List<Guid> m_PokemonsInGenerateRoom;
    public List<Guid> PokemonsInGenerateRoom { get { return m_PokemonsInGenerateRoom; } set { m_PokemonsInGenerateRoom = value; } }
    public void AddPokemon(Guid pokemonId)
    {
        PokemonsInGenerateRoom.Add(pokemonId);
    }

    /// <summary>
    /// Removes the first matching id. An absent id has no effect, because the result of List.Remove
    /// is discarded.
    /// </summary>
    public void RemovePokemon(Guid pokemonId)
    {
        PokemonsInGenerateRoom.Remove(pokemonId);
    }

    public void ClearPokemons()
    {
        PokemonsInGenerateRoom.Clear();
    }

    private byte m_MaxStageNum;
    public byte MaxStageNum { get { return m_MaxStageNum; } set { m_MaxStageNum = value; } }

    private byte m_AwardedStageNum;
    public byte AwardedStageNum { get { return m_AwardedStageNum; } set { m_AwardedStageNum = value; } }

    private byte m_CurrentStageNum;
    public byte CurrentStageNum { get { return m_CurrentStageNum; } set { m_CurrentStageNum = value; } }

    private int m_StageWinCount;
    public int StageWinCount { get { return m_StageWinCount; } set { m_StageWinCount = value; } }

    private int m_StageLossCount;
    public int StageLossCount { get { return m_StageLossCount; } set { m_StageLossCount = value; } }

    private byte m_UnusedBuyFightWithStageBossCount;
    public byte UnusedBuyFightWithStageBossCount { get { return m_UnusedBuyFightWithStageBossCount; } set { m_UnusedBuyFightWithStageBossCount = value; } }

    private byte m_OnlineFightSellEquipmentSettings;
    public byte OnlineFightSellEquipmentSettings { get { return m_OnlineFightSellEquipmentSettings; } set { m_OnlineFightSellEquipmentSettings = value; } }

    private byte m_FightWithBossCount;
    public byte FightWithBossCount { get { return m_FightWithBossCount; } set { m_FightWithBossCount = value; } }

    private DateTime m_LastFightTime;
    public DateTime LastFightTime { get { return m_LastFightTime; } set { m_LastFightTime = value; } }

    private DateTime m_LastUseQuickFightTime;
    public DateTime LastUseQuickFightTime { get { return m_LastUseQuickFightTime; } set { m_LastUseQuickFightTime = value; } }

    private DateTime m_RefreshGenerateTime;
    public DateTime RefreshGenerateTime { get { return m_RefreshGenerateTime; } set { m_RefreshGenerateTime = value; } }

    private DateTime m_FightWithStageBossTime;
    public DateTime FightWithStageBossTime { get { return m_FightWithStageBossTime; } set { m_FightWithStageBossTime = value; } }

	//角色属性
	private PokemonAttribute m_PlayerAttribute;
	public PokemonAttribute PlayerAttribute { get { return m_PlayerAttribute; } set { m_PlayerAttribute = value; } }
	/// <summary>
	/// Writes each stat into the existing PlayerAttribute object rather than replacing it, so
	/// PlayerAttribute must be assigned first. The parameter apdef is the one that feeds SpDef.
	/// </summary>
	public void SetPlayerAttribute(uint hp, uint attack, uint defense, uint spatk, uint apdef, uint speed, uint critical, uint avoidCritical)
	{
		PlayerAttribute.Hp = hp;
		PlayerAttribute.Attack = attack;
		PlayerAttribute.Defense = defense;
		PlayerAttribute.SpAtk = spatk;
		PlayerAttribute.SpDef = apdef;
		PlayerAttribute.Speed = speed;
		PlayerAttribute.Critical = critical;
        PlayerAttribute.AvoidCritical = avoidCritical;
	}

    //角色技能
   private Dictionary<string, byte> m_PlayerSkills;//角色技能列表，string为战斗技能模板id，byte为等级
   public Dictionary<string, byte> PlayerSkills { get { return m_PlayerSkills; } set { m_PlayerSkills = value; } }
	/// <summary>
	/// A new skill starts at level 1 and each later call raises it by one. The sum is an int cast
	/// back to byte under default unchecked arithmetic, so a skill at level 255 goes to 0.
	/// </summary>
	public void AddOrUpdateSkill(string templateId)
	{
		if (!PlayerSkills.ContainsKey(templateId))
			PlayerSkills[templateId] = 1;
		else
			PlayerSkills[templateId] = (byte)(PlayerSkills[templateId] + 1);
	}
	  #endregion

	  #region 角色装备
    //角色穿着的装备
   private Dictionary<EquipmentSlot, Equipment> m_PlayerEquipments;
   public Dictionary<EquipmentSlot, Equipment> PlayerEquipments { get { return m_PlayerEquipments; } set { m_PlayerEquipments = value; } }
	/// <summary>
	/// The cast throws InvalidCastException for any IEquipment that is not an Equipment. The
	/// indexer replaces whatever the slot held, or adds the slot if it was empty.
	/// </summary>
	public void AddOrUpdatePlayerEquipments(EquipmentSlot part, IEquipment equipment)
	{
		m_PlayerEquipments[part] = (Equipment)equipment;
	}

	public bool ContainsPlayerEquipment(EquipmentSlot part)
	{
		return m_PlayerEquipments.ContainsKey(part);
	}

	/// <summary>
	/// Returns Guid.Empty for an empty slot, so an empty slot reads the same as worn equipment
	/// whose Id is Guid.Empty.
	/// </summary>
	public Guid GetPlayerEquiment(EquipmentSlot part)
	{
		if (m_PlayerEquipments.ContainsKey(part))
			return m_PlayerEquipments[part].Id;
		
		return Guid.Empty;
	}

	/// <summary>
	/// Returns whether the slot held equipment before the call, and removes it if so.
	/// </summary>
	public bool DeletePlayerEquipments(EquipmentSlot part)
	{
		if (m_PlayerEquipments.ContainsKey(part))
		{
			m_PlayerEquipments.Remove(part);
			return true;		 
		}

		return false;
	}
	  #endregion

    //圣物
   private Dictionary<RelicKind, Int16> m_Relics;//主角的圣物背包,key为圣物的小分类
   public Dictionary<RelicKind, Int16> Relics { get { return m_Relics; } set { m_Relics = value; } }
    /// <summary>
    /// Adds delta to the count of kind, which starts at 0 when absent.
    /// </summary>
    public void ChangeRelics(RelicKind kind, Int16 delta)
    {
        Int16 count;
        // TryGetValue leaves count at 0 for a kind that is missing, so the first change to a kind
        // creates it with the value delta.
        m_Relics.TryGetValue(kind, out count);
        // The sum is computed as int and cast to Int16 unchecked, so negative results are stored
        // as they are: a count of 3 with a delta of -5 gives -2, and 32767 plus 1 wraps to -32768.
        m_Relics[kind] = (Int16)(count + delta);
    }

    //工会签到时间
    private DateTime m_LastGuildCheckInTime;
    public DateTime LastGuildCheckInTime { get { return m_LastGuildCheckInTime; } set { m_LastGuildCheckInTime = value; } }

    private byte m_HasDonatedCountToday;
    public byte HasDonatedCountToday { get { return m_HasDonatedCountToday; } set { m_HasDonatedCountToday = value; } }

    private DateTime m_LastDonationTime;
    /// <summary> 工会捐献的最后时间 </summary>
    public DateTime LastDonationTime { get { return m_LastDonationTime; } set { m_LastDonationTime = value; } }

    private bool m_FinishAwardProcess;
    public bool FinishAwardProcess { get { return m_FinishAwardProcess; } set { m_FinishAwardProcess = value; } }

    private byte m_UseQuickFightCount;
    public byte UseQuickFightCount { get { return m_UseQuickFightCount; } set { m_UseQuickFightCount = value; } }

    #region Player
    /// <summary>
    /// The backing Player for every member in this region. Only Create sets it, and no property
    /// exposes it.
    /// </summary>
    private Player m_PlayerEntityBase;
    /// <summary>
    /// Both accessors forward to the Player, so assigning Id here changes the shared Player object,
    /// and the same holds for each member below.
    /// </summary>
    public Guid Id { get { return m_PlayerEntityBase.Id; } set { m_PlayerEntityBase.Id = value;} }

    public bool IsMale
    {
        get { return m_PlayerEntityBase.IsMale; }
        set { m_PlayerEntityBase.IsMale = value; }
    }

    public string TemplateId { get { return m_PlayerEntityBase.TemplateId; } set { m_PlayerEntityBase.TemplateId = value; } }

    public string Name { get { return m_PlayerEntityBase.Name; } set { m_PlayerEntityBase.Name = value; } }
    public byte Level { get { return m_PlayerEntityBase.Level; } set { m_PlayerEntityBase.Level = value; } }
    public uint Exp { get { return m_PlayerEntityBase.Exp; } set { m_PlayerEntityBase.Exp = value; } }
    public byte VipLevel { get { return m_PlayerEntityBase.VipLevel; } set { m_PlayerEntityBase.VipLevel = value; } }
    public string AvatarIconId { get { return m_PlayerEntityBase.AvatarIconId; } set { m_PlayerEntityBase.AvatarIconId = value; } }
    public DateTime UploadAvatarTime { get { return m_PlayerEntityBase.UploadAvatarTime; } set { m_PlayerEntityBase.UploadAvatarTime = value; } }

    public string Title { get { return m_PlayerEntityBase.Title; } set { m_PlayerEntityBase.Title = value; } }

    public uint FightPoint { get { return m_PlayerEntityBase.FightPoint; } set { m_PlayerEntityBase.FightPoint = value; } }
    public uint PokemonCount { get { return m_PlayerEntityBase.PokemonCount; } set { m_PlayerEntityBase.PokemonCount = value; } }
    public uint GalleryPokemonCount { get { return m_PlayerEntityBase.GalleryPokemonCount; } set { m_PlayerEntityBase.GalleryPokemonCount = value; } }
    public int ArenaRank { get { return m_PlayerEntityBase.ArenaRank; } set { m_PlayerEntityBase.ArenaRank = value; } }

    public DateTime LastActiveTime { get { return m_PlayerEntityBase.LastActiveTime; } set { m_PlayerEntityBase.LastActiveTime = value; } }
    /// <summary>
    /// Online status comes from Player.IsOnline with the server time that the caller supplies.
    /// </summary>
    public bool IsOnline(DateTime serverTime) { return m_PlayerEntityBase.IsOnline(serverTime); }

    public int FriendCount { get { return m_PlayerEntityBase.FriendCount; } set { m_PlayerEntityBase.FriendCount = value; } }
    
    public uint PlayerFightPoint { get { return m_PlayerEntityBase.PlayerFightPoint; } set { m_PlayerEntityBase.PlayerFightPoint = value; } }

    /// <summary>
    /// Read-only: it returns whatever Player computes, and there is no setter to forward.
    /// </summary>
    public uint TotalFightPoint { get { return m_PlayerEntityBase.TotalFightPoint; } }

    public Guid GuildId { get { return m_PlayerEntityBase.GuildId; } set { m_PlayerEntityBase.GuildId = value; } }
    public string GuildName { get { return m_PlayerEntityBase.GuildName; } set { m_PlayerEntityBase.GuildName = value; } }

    public UInt64 GuildUlongId { get { return m_PlayerEntityBase.GuildUlongId; } set { m_PlayerEntityBase.GuildUlongId = value; } }

    /// <summary> 工会贡献 </summary>
    public UInt64 GuildContribution { get { return m_PlayerEntityBase.GuildContribution; } set { m_PlayerEntityBase.GuildContribution = value; } }

    public UInt64 TotalGuildContributionOfHistory { get { return m_PlayerEntityBase.TotalGuildContributionOfHistory; } set { m_PlayerEntityBase.TotalGuildContributionOfHistory = value; } }

    public UInt32 Num { get { return m_PlayerEntityBase.Num; } set { m_PlayerEntityBase.Num = value; } }
    #endregion

    #region EntityBase
    /// <summary>
    /// Equality is decided by the wrapped Player's Equals against other, so two PlayerEntity
    /// instances compare through their Player bases.
    /// </summary>
    public bool Equals(IPlayer other) {return m_PlayerEntityBase.Equals(other);}
    #endregion
}
