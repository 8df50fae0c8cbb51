using System;

/// <summary>
/// 包含Player实体的基本信息
/// </summary>
public interface IPlayer : IEquatable<IPlayer>, IEntity
{
    /// <summary>
    /// Equality through IEquatable&lt;IPlayer&gt; is up to each implementer; Id is the natural key.
    /// </summary>
    System.Guid Id { get; set; }
    bool IsMale { get; set; }
    //角色模型
    string TemplateId { get; set; }
    string Name { get; set; }
    byte Level { get; set; }
    uint Exp { get; set; }
    byte VipLevel { get; set; }
    string AvatarIconId { get; set; }
    DateTime UploadAvatarTime { get; set; }
    string Title { get; set; }
    uint FightPoint { get; set; }
    uint PokemonCount { get; set; }
    uint GalleryPokemonCount { get; set; }
    //Rank从1开始
    int ArenaRank { get; set; }
    DateTime LastActiveTime { get; set; }

    /// <summary>
    /// 返回该实体对应的玩家是否在线
    /// </summary>
    /// <returns></returns>
    bool IsOnline(DateTime serverTime);

    /// <summary>
    /// 玩家的好友数量
    /// </summary>
    int FriendCount { get; set; }

    /// <summary>
    /// 精灵部分的战力
    /// </summary>
    uint PlayerFightPoint { get; set; }

    /// <summary>
    /// 玩家总战力
    /// </summary>
    uint TotalFightPoint { get; }

    //所在公会相关
    System.Guid GuildId { get; set; }
    /// <summary>
    /// The guild has both a Guid and a ulong id; keep both in step with IGuildInfo.Id and
    /// GuildULongId.
    /// </summary>
    string GuildName { get; set; }
    ulong GuildUlongId { get; set; }

    /// <summary>
    /// 公会贡献
    /// </summary>
    ulong GuildContribution { get; set; }

    /// <summary>
    /// 历史公会贡献总和
    /// </summary>
    ulong TotalGuildContributionOfHistory { get; set; }

    /// <summary>
    /// 玩家自己的位置
    /// </summary>
    uint Num { get; set; }
}
