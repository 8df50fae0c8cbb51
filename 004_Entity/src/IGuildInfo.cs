using System;

/// <summary>
/// Id is a Guid and GuildULongId a ulong; both name the same guild.
/// </summary>
public interface IGuildInfo : IEntity
{
    /// <summary>
    /// 会长ID
    /// </summary>
    System.Guid PresidentId { get; set; }

    /// <summary>
    /// 公会对应的实体的ID
    /// </summary>
    System.Guid Id { get; set; }

    /// <summary>
    /// The ulong id that IPlayer.GuildUlongId refers to.
    /// </summary>
    ulong GuildULongId { get; set; }
    byte Level { get; set; }
    string Name { get; set; }

    /// <summary>
    /// 当前公会的人数
    /// </summary>
    ushort MemberCount { get; set; }

    /// <summary>
    /// 历史总贡献
    /// </summary>
    ulong TotalContribution { get; set; }

    /// <summary>
    /// 加入公会的战力限制
    /// </summary>
    uint JoinInFightPointLimit { get; set; }

    /// <summary>
    /// 公告的信息
    /// </summary>
    string Title { get; set; }
}
