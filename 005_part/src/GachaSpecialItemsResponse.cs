/*
 * Sends a one-byte count for OpenEvilBoxResult, followed by each item's player Guid, player name
 * and template id, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.OpenEvilBoxResult })]
public class GachaSpecialItemsResponse : ResponseBase
{
    // Starts empty. UnpackResponseBody appends to it, so unpacking into a list that already has
    // items keeps the old ones.
    List<GachaSpecialItemInfo> mItems = new List<GachaSpecialItemInfo>();

    public List<GachaSpecialItemInfo> Items
    {
        get { return mItems; }
        set { mItems = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        byte count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            // Initializer assignments run in order, so the Guid, name and template id are read in
            // the same order they are written.
            mItems.Add(new GachaSpecialItemInfo()
            {
                PlayerId = reader.ReadGuid(),
                PlayerName = reader.ReadString(),
                TemplateId = reader.ReadString(),
            });
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write((byte)mItems.Count);
        foreach (GachaSpecialItemInfo item in mItems)
        {
            writer.Write(item.PlayerId);
            writer.Write(item.PlayerName);
            writer.Write(item.TemplateId);
        }
    }
}
