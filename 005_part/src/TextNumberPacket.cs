/// <summary>
/// Carries a text string followed by a signed 32-bit number, and unpacking must match that order.
/// </summary>
[Protocol(PacketCommand.Command43)]
public class TextNumberPacket : Packet
{
	public string Text { get; set; }
	public int Number { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Text = reader.ReadString();
		Number = reader.ReadInt32();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Text);
		writer.Write(Number);
	}
}
