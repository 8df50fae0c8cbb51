using System;
using System.Collections.Generic;

/// <summary>
/// Money, blacklist, stage progress and daily counters for one player.
/// </summary>
public interface IPlayerProgress : IEntity
{
    ulong GameMoney { get; set; }
    uint RealMoney { get; set; }
    uint TotalChargeRealMoneyAmount { get; set; }
    DateTime CreateTime { get; set; }

    //黑名单列表，玩家无法添加此列表中的成员为好友
    System.Collections.Generic.List<System.Guid> Blacklist { get; set; }

    /// <summary>
    /// 记录该玩家的出战精灵的 ID
    /// </summary>
    System.Collections.Generic.List<System.Guid> FightPokemons { get; set; }
    
    /// <summary>
    /// slot indexes FightPokemons, so it must be lower than the list's count.
    /// </summary>
    void UpdateFightPokemon(byte slot, Guid newId);

    void AddFightPokemon(Guid newId);

    /// <summary>
    /// 向黑名单中添加 id
    /// </summary>
    /// <param name="id"></param>
    void AddBlacklistPlayerId(Guid id);

    /// <summary>
    /// Returns whether the id was removed; false means it was not in the list.
    /// </summary>
    bool DeleteBlacklistPlayerId(Guid id);

    /// <summary>
    /// 玩家购买神圣召唤生成目标精灵次数
    /// </summary>
    uint BuyGenerateCount { get; set; }

    /// <summary>
    /// 玩家神圣召唤已生成目标精灵次数
    /// </summary>
    uint GenerateCount { get; set; }

    /// <summary>
    /// 玩家缘分屋中的房间号
    /// </summary>
    ulong GenerateRoomId { get; set; }

    /// <summary>
    /// 在缘分屋中，玩家已拥有该精灵模板的所有精灵
    /// </summary>
    System.Collections.Generic.List<Guid> PokemonsInGenerateRoom { get; set; }

    /// <summary>
    /// 向缘分屋中添加精灵
    /// </summary>
    void AddPokemon(Guid pokemonId);

    /// <summary>
    /// 移除精灵
    /// </summary>
    void RemovePokemon(Guid pokemonId);

    /// <summary>
    /// 清空被给出的精灵
    /// </summary>
    void ClearPokemons();

    /// <summary>
    /// 玩家在星战中挑战的最高关卡数
    /// </summary>
    byte MaxStageNum { get; set; }

    //奖励过的副本关卡数
    byte AwardedStageNum { get; set; }

    //关卡副本最长为 MaxStageNum
    byte CurrentStageNum { get; set; }

    //当前副本成功次数
    int StageWinCount { get; set; }

    //当前副本失败次数
    int StageLossCount { get; set; }

    /// <summary>
    /// 当天使用快速战斗次数
    /// </summary>
    byte UseQuickFightCount { get; set; }

    /// <summary>
    /// 今天挑战BOSS的次数
    /// </summary>
    byte FightWithBossCount { get; set; }

    //评级结算开or关
    byte OnlineFightSellEquipmentSettings { get; set; }

    //当天购买战斗失败后购买战斗得次数
    byte UnusedBuyFightWithStageBossCount { get; set; }

    //最后一次挑战精灵的时间
    DateTime LastFightTime { get; set; }

    //最后一次使用快速战斗的时间
    DateTime LastUseQuickFightTime { get; set; }

    /// <summary>
    /// The last refresh time for the generate counters.
    /// </summary>
    DateTime RefreshGenerateTime { get; set; }

    //上一次挑战关卡boss的时间
    DateTime FightWithStageBossTime { get; set; }

    Dalnolio.Pokemon.ServerClientShared.Definations.PokemonAttribute PlayerAttribute { get; set; }

    /// <summary>
    /// Eight values: the six base stats plus critical and avoidCritical.
    /// </summary>
    void SetPlayerAttribute(uint hp, uint attack, uint defense, uint spatk, uint apdef, uint speed, uint critical, uint avoidCritical);

    Dictionary<string, byte> PlayerSkills { get; set; }

    /// <summary>
    /// Keyed by skill template id with a byte level; the call adds the skill or updates the one
    /// already there.
    /// </summary>
    void AddOrUpdateSkill(string templateId);

    /// <summary>
    /// 上次签到的时间
    /// </summary>
    DateTime LastGuildCheckInTime { get; set; }

    /// <summary>
    /// 公会捐赠
    /// </summary>
    byte HasDonatedCountToday { get; set; }

    /// <summary>
    /// 上次捐赠的时间
    /// </summary>
    DateTime LastDonationTime { get; set; }

    /// <summary>
    /// 完成 reborn 活动的奖励过程
    /// </summary>
    bool FinishAwardProcess { get; set; }
}
