/*
 * Stores berry tree state, daily water and steal counters, and logs of waterings and thefts.
 * AddWaterHistory and AddStealHistory keep at most one record per friend id, keyed by that id. The
 * BeWatered and BeStolen records sit in lists that only their Clear methods empty.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;

public class BerryTree : IBerryTree, IEntity, IBerryTree2, IBerryRecords
{
    private bool _IsClientEntity;

    /// <summary>
    /// All four history collections are created empty, so the Add and Clear methods can be called
    /// at once.
    /// </summary>
    public BerryTree()
    {
        this.WaterHistory = new Dictionary<Guid, WaterTreeEntity>();
        this.StealHistory = new Dictionary<Guid, StealBerryEntity>();
        this.BeWateredHistory = new List<WaterTreeRecordEntity>();
        this.BeStolenHistory = new List<StealBerryRecordEntity>();
    }

    public bool IsClientEntity
    {
        get
        {
            return this._IsClientEntity;
        }
        set
        {
            this._IsClientEntity = value;
        }
    }

    public byte TodayWaterCount
    {
        get;set;
    }

    public Guid Id
    {
        get;set;
    }

    public UInt64 UniqueTreeId
    {
        get;set;
    }

    public bool IsRipe
    {
        get;set;
    }

    public TimeSpan RemainRipeTime
    {
        get;set;
    }

    public Dictionary<Guid, WaterTreeEntity> WaterHistory
    {
        get;set;
    }

    /// <summary>
    /// Example: watering tree 5 for friend A twice keeps the first record and its time. Watering
    /// tree 7 next replaces A's record with tree 7 and the new time. A friend not yet in the
    /// dictionary gets a new entry.
    /// </summary>
    public void AddWaterHistory(Guid friendId, UInt64 treeId, DateTime time)
    {
        if (this.WaterHistory.ContainsKey(friendId) && this.WaterHistory[friendId].TreeId == treeId)
        {
            return;
        }

        var newRecord=new WaterTreeEntity()
        {
            TreeId = treeId,
            PlayerId = friendId,
            WaterTime = time
        };

        if (this.WaterHistory.ContainsKey(friendId))
        {
            this.WaterHistory[friendId] = newRecord;
            return;
        }

        this.WaterHistory.Add(friendId,newRecord );
    }

    public DateTime LastStealTime
    {
        get;set;
    }

    public byte TodayStealCount
    {
        get;set;
    }

    public Dictionary<Guid,StealBerryEntity> StealHistory
    {
        get;set;
    }

    /// <summary>
    /// Uses the same rule as AddWaterHistory. A repeat for the same friend and tree is ignored, so
    /// the first StealTime and Count stay. Only a different tree overwrites that friend's record.
    /// </summary>
    public void AddStealHistory(Guid friendId, UInt64 treeId, DateTime time,byte count)
    {
        if (this.StealHistory.ContainsKey(friendId) && this.StealHistory[friendId].TreeId == treeId)
        {
            return;
        }

        var newRecord = new StealBerryEntity()
        {
            PlayerId= friendId,
            TreeId=treeId,
            StealTime=time,
            Count=count
        };

        if (this.StealHistory.ContainsKey(friendId))
        {
            this.StealHistory[friendId] = newRecord;

            return;
        }

        this.StealHistory.Add(friendId, newRecord);
    }

    public List<WaterTreeRecordEntity> BeWateredHistory
    {
        get;set;
    }

    public void ClearBeWateredHistory()
    {
        this.BeWateredHistory.Clear();
    }

    public List<StealBerryRecordEntity> BeStolenHistory
    {
        get;set;
    }

    public void ClearBeStolenHistory()
    {
        this.BeStolenHistory.Clear();
    }
}
