/*
 * Computes watering and stealing limits for a berry tree, and records or checks one player's water
 * and steal history against it. Provider is the tree being acted on: the owner if one is given,
 * otherwise the player's own tree. Both limits are read from Provider's history lists, while
 * history lookups and writes go through the player's tree.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Dalnolio.Pokemon.ServerClientShared;

public partial class BerryTreeState : GameContext
{
    /// <summary>
    /// Both trees must be client entities, otherwise InvalidOperationException is thrown.
    /// </summary>
    public BerryTreeState(BerryTree player, BerryConfig config, BerryTree owner = null)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        if (owner != null && !((IEntity)owner).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        FriendSteelBoneProvider = player;
        Provider = owner ?? player;
        BerryConfiguration = config;
    }

    /// <summary>
    /// Example: 3 waterings, WaterBonusCount 2 and BaseWaterCount 5 give 3 * 2 + 5 = 11.
    /// </summary>
    public int MaxWaterCount => ((BerryTree)Provider).BeWateredHistory.Count * BerryConfiguration.WaterBonusCount + BerryConfiguration.BaseWaterCount;

    public int RemainingWaterCount
    {
        get
        {
            byte steled = 0;

            foreach(var item in ((BerryTree)Provider).BeStolenHistory)
            {
                steled += ((StealBerryEntity)item).Count;
            }

            // Subtracts the summed Count of every steal entry, not the number of entries, so max
            // 11 with steals of 2 and 3 leaves 6.
            return MaxWaterCount - steled;
        }
    }

    public int MaxStealCount => BerryConfiguration.MaxStealCount;

    /// <summary>
    /// Unlike RemainingWaterCount, this counts steal entries rather than summing their counts.
    /// </summary>
    public int RemainingStealCount => MaxStealCount - ((BerryTree)Provider).BeStolenHistory.Count;

    public bool HasWatered()
    {
        // A record under this owner id only counts when its TreeId equals the current
        // UniqueTreeId, so a record for another tree id is ignored.
        return FriendSteelBoneProvider.WaterHistory.ContainsKey(Provider.Id) && FriendSteelBoneProvider.WaterHistory[Provider.Id].TreeId == Provider.UniqueTreeId;
    }

    public bool HasBeenStolenFrom()
    {
        return FriendSteelBoneProvider.StealHistory.ContainsKey(Provider.Id) && FriendSteelBoneProvider.StealHistory[Provider.Id].TreeId == Provider.UniqueTreeId;
    }

    public void RecordWater(DateTime watered)
    {
        FriendSteelBoneProvider.AddWaterHistory(Provider.Id, Provider.UniqueTreeId, watered);
    }

    public void RecordSteal(DateTime watered, byte count)
    {
        FriendSteelBoneProvider.AddStealHistory(Provider.Id, Provider.UniqueTreeId, watered, count);
    }
}
