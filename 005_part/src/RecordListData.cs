/*
 * Holds a list of ItemCountSnapshot for GetAttachments and does not override body packing or
 * unpacking.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.GetAttachments })]
public class RecordListData : ResponseBase
{
    List<ItemCountSnapshot> mRecords;

    public List<ItemCountSnapshot> Records
    {
        get { return mRecords; }
        set { mRecords = value; }
    }
}
