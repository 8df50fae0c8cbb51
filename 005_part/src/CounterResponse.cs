/*
 * Adds a uint count and an AttributeValue to the PlayerView body of EquipmentAndRelicData, for
 * StageChallengeResultNotify.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.StageChallengeResultNotify })]
public class CounterResponse : EquipmentAndRelicData
{
    uint mCount;

    public uint Count
    {
        get { return mCount; }
        set { mCount = value; }
    }

    AttributeValue mInfo;
    public AttributeValue Info
    {
        get { return mInfo; }
        set { mInfo = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // The base body goes first in both directions, so the count and value follow the title,
        // equipment and relics on the wire.
        base.UnpackResponseBody(reader);
        mCount = reader.ReadUInt32();
        Info = PacketSerializers.ReadAttributeValue(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        base.PackResponseBody(writer);
        writer.Write(mCount);
        PacketSerializers.WriteAttributeValue(writer, Info);
    }
}
