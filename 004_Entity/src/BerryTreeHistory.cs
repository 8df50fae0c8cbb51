/*
 * Keeps two lists about one berry tree's owner, one of watering records and one of theft records,
 * each with its own clear method.
 */
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using System.Collections.Generic;

public class BerryTreeHistory : IEntity, IBerryRecords
{
    public BerryTreeHistory()
    {
        // Both lists are built here, so a new history can be added to or cleared before any setter
        // runs.
        BeWateredHistory = new List<WaterTreeRecordEntity>();
        BeStolenHistory = new List<StealBerryRecordEntity>();
    }

    /// <summary>
    /// Nothing in this class sets it, so it reads false.
    /// </summary>
    public bool IsClientEntity { get; private set; }

    /// <summary>
    /// 被浇树的历史记录
    /// </summary>
    public List<WaterTreeRecordEntity> BeWateredHistory { get; set; }

    public void ClearBeWateredHistory()
    {
        if (BeWateredHistory.Count > 0)
            BeWateredHistory.Clear();
    }

    /// <summary>
    /// 被偷浆果的历史记录
    /// </summary>
    public List<StealBerryRecordEntity> BeStolenHistory { get; set; }

    public void ClearBeStolenHistory()
    {
        BeStolenHistory.Clear();
    }
}
