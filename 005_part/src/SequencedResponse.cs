/*
 * Extends EquipmentAndRelicData for ADVANCE by adding a Sequence number after the inherited body.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.ADVANCE })]
public class SequencedResponse : EquipmentAndRelicData
{
    private uint _sequence;

    public SequencedResponse()
    {
    }

    public uint Sequence
    {
        get { return _sequence; }
        set { _sequence = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // The inherited fields must be read first because the writer emits them before Sequence.
        // Reversing the order on either side misaligns the stream.
        base.UnpackResponseBody(reader);
        Sequence = reader.ReadUInt32();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        base.PackResponseBody(writer);
        writer.Write(Sequence);
    }
}
