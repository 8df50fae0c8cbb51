using System;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using System.Collections.Generic;

/// <summary>
/// Id is the owner of the tree; UniqueTreeId picks out one tree instance.
/// </summary>
public interface IBerryTree : IEntity, IBerryRecords
{
    /// <summary>
    /// 拥有该树的实体的id
    /// </summary>
    System.Guid Id { get; set; }

    /// <summary>
    /// 树的实例id
    /// </summary>
    ulong UniqueTreeId { get; set; }

    /// <summary>
    /// 树上的浆果是否成熟
    /// </summary>
    bool IsRipe { get; set; }

    /// <summary>
    /// Keyed by friend id, so each friend holds at most one entry, and a new watering of the same
    /// friend replaces or conflicts with the old one.
    /// </summary>
    Dictionary<Guid, WaterTreeEntity> WaterHistory { get; set; }

    /// <summary>
    /// Compared with AddStealHistory, this takes no count, so a watering record stores only who,
    /// which tree and when.
    /// </summary>
    void AddWaterHistory(Guid friendId, ulong treeId, DateTime time);

    /// <summary>
    /// 自己偷浆果的历史纪录
    /// </summary>
    Dictionary<Guid, StealBerryEntity> StealHistory { get; set; }

    /// <summary>
    /// 添加偷窃好友的记录
    /// </summary>
    void AddStealHistory(Guid friendId, ulong treeId, DateTime time, byte count);

    /// <summary>
    /// 上次偷窃好友浆果的时间
    /// </summary>
    DateTime LastStealTime { get; set; }

    /// <summary>
    /// 当天偷窃次数
    /// </summary>
    byte TodayStealCount { get; set; }
}
