/*
 * Registered for GetDailyStatisticsResourcePrize, it uses the inherited snapshot body unchanged.
 * Entries and Ids are not packed by this class.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.GetDailyStatisticsResourcePrize })]
public class RewardListData : InventorySnapshotResponse
{
    List<CodeInfo> mEntries;
    public List<CodeInfo> Entries
    {
        get { return mEntries; }
        set { mEntries = value; }
    }

    List<ulong> mIds;
    public List<ulong> Ids
    {
        get { return mIds; }
        set { mIds = value; }
    }
}
