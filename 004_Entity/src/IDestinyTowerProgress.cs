using System;

/// <summary>
/// Layer should stay at or below IGameConfig.MaxDestinyTowerLayer.
/// </summary>
public interface IDestinyTowerProgress : IEntity
{
    /// <summary>
    /// 当前副本所在的层数
    /// </summary>
    byte Layer { get; set; }
    /// <summary>
    /// 上次扫荡的时间
    /// </summary>
    DateTime LastSweepTime { get; set; }
    /// <summary>
    /// 扫荡的次数
    /// </summary>
    byte SweepCount { get; set; }
    /// <summary>
    /// 扫荡次数购买
    /// </summary>
    byte BuySweepCount { get; set; }
    
    /// <summary>
    /// 最后一次挑战BOSS的时间
    /// </summary>
    DateTime LastFightWithBossTime { get; set; }
}
