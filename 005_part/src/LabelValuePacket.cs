/// <summary>
/// Carries a string label followed by a signed 32-bit value, with reading and writing kept in that
/// order.
/// </summary>
[Protocol(PacketCommand.Command44)]
public class LabelValuePacket : Packet
{
	public string Label { get; set; }
	public int Value { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Label = reader.ReadString();
		Value = reader.ReadInt32();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Label);
		writer.Write(Value);
	}
}
