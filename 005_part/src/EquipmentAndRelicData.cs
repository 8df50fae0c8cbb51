/*
 * Serializes a title, then equipment attributes, then relic attributes for PlayerView. Each group
 * starts with a one-byte count. CounterResponse derives from this class and puts its own fields
 * after this body.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.PlayerView })]
public class EquipmentAndRelicData : ResponseBase
{
    string mTitle;
    public string Title
    {
        get { return mTitle; }
        set { mTitle = value; }
    }
    // Both dictionaries start empty because UnpackResponseBody adds to them directly, and
    // PackResponseBody reads their Count.
    Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> mEquipment = new Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute>();

    public Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> Equipment
    {
        get { return mEquipment; }
        set { mEquipment = value; }
    }

    Dictionary<string, RelicAttribute> mRelics = new Dictionary<string, RelicAttribute>();
    public Dictionary<string, RelicAttribute> Relics
    {
        get { return mRelics; }
        set { mRelics = value; }
    }
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Title = reader.ReadString();

        // Equipment is keyed by the Type of each attribute that is read. A second entry with the
        // same Type makes Add throw.
        int equipSize = reader.ReadByte();
        for (int i = 0; i < equipSize; i++)
        {
            var pEquip = PacketSerializers.ReadPlayerEquipmentAttribute(reader);
            Equipment.Add(pEquip.Type, pEquip);
        }
        int relicsCount = reader.ReadByte();
        for (int i = 0; i < relicsCount; i++)
        {
            RelicAttribute relic = PacketSerializers.ReadRelicAttribute(reader);
            // Relics are keyed by their TemplateId. A duplicate id throws in the same way.
            Relics.Add(relic.TemplateId, relic);
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Title);

        // Only the values are written, because the reader rebuilds each key from the value. The
        // count is cast to byte to match the one-byte read.
        writer.Write((byte)Equipment.Count);
        foreach (PlayerEquipmentAttribute equip in Equipment.Values)
            PacketSerializers.WritePlayerEquipmentAttribute(writer, equip);
        writer.Write((byte)Relics.Count);
        foreach (RelicAttribute relic in Relics.Values)
            PacketSerializers.WriteRelicAttribute(writer, relic);
    }
}
