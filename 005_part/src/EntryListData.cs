/*
 * Holds a list of EntryInfo2 for LootInvasionResult and does not override body packing or
 * unpacking.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.LootInvasionResult })]
public class EntryListData : ResponseBase
{
    List<EntryInfo2> mEntries;

    public List<EntryInfo2> Entries
    {
        get { return mEntries; }
        set { mEntries = value; }
    }
}
