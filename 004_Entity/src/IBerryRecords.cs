/*
 * Contract for an entity that holds two record lists, one of waterings and one of stolen fruit,
 * each paired with a method that empties it.
 */
using System.Collections.Generic;

using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;

public interface IBerryRecords : IEntity
{
    /// <summary>
    /// 被浇水记录
    /// </summary>
    List<WaterTreeRecordEntity> BeWateredHistory { get; set; }
    void ClearBeWateredHistory();
    /// <summary>
    /// 被偷果实记录
    /// </summary>
    List<StealBerryRecordEntity> BeStolenHistory { get; set; }
    void ClearBeStolenHistory();
}
