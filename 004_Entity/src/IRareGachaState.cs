using System;

/// <summary>
/// The time of the last free pull, used with IGameConfig.FreeRareGachaWaitSeconds to find when the
/// next free pull is due.
/// </summary>
public interface IRareGachaState : IEntity
{
    /// <summary>
    /// 上次免费稀有抽卡的时间
    /// </summary>
    DateTime LastFreeRareGachaTime { get; set; }

    /// <summary>
    /// 是否为第一次稀有抽卡
    /// </summary>
    bool IsFirstRareGacha { get; set; }
}
