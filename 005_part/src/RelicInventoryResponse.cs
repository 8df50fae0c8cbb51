/*
 * Answers RESOLVE_RELIC with an inventory id, an update time and a list of relic records. The list
 * is sent as a one-byte count followed by that many records, and PacketSerializers handles each
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.RESOLVE_RELIC })]
public class RelicInventoryResponse : ResponseBase
{
    private uint _inventoryId = 0;

    private ulong _updateTime = 0;

    private List<RelicAttribute> _relics;

    // Starting with an empty list lets UnpackResponseBody add to it at once. It also means an
    // untouched response packs a count of 0.
    public RelicInventoryResponse()
    {
        Relics = new List<RelicAttribute>();
    }

    public uint InventoryId
    {
        get { return _inventoryId; }
        set { _inventoryId = value; }
    }

    public ulong UpdateTime
    {
        get { return _updateTime; }
        set { _updateTime = value; }
    }

    public List<RelicAttribute> Relics
    {
        get { return _relics; }
        set { _relics = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        InventoryId = reader.ReadUInt32();
        UpdateTime = reader.ReadUInt64();
        // The count is a single byte, so it covers 0 to 255 records. For example, a count of 3
        // leads to three ReadRelicAttribute calls.
        byte relicAttributeListCount = reader.ReadByte();
        for (int i = 0; i < relicAttributeListCount; i++)
        {
            // Records are appended to the current list, so any entries already in Relics stay
            // ahead of the ones read here.
            Relics.Add(PacketSerializers.ReadRelicAttribute(reader));
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(InventoryId);
        writer.Write(UpdateTime);
        // The count is written before the records so the reader knows how many ReadRelicAttribute
        // calls to make.
        writer.Write((byte)Relics.Count);
        foreach (RelicAttribute relicAttribute in Relics)
        {
            PacketSerializers.WriteRelicAttribute(writer, relicAttribute);
        }
    }
}
