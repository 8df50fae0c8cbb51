/// <summary>
/// Carries a single string as the entire body. Ten commands share this layout, so each of them
/// reads and writes exactly one string.
/// </summary>
[Protocol(PacketCommand.Command107, PacketCommand.Command425, PacketCommand.Command8, PacketCommand.Command500,
	PacketCommand.Command340, PacketCommand.Command356, PacketCommand.Command354, PacketCommand.Command541,
	PacketCommand.Command585, PacketCommand.Command1000)]
public class TextPacket : Packet
{
	public string Text { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Text = reader.ReadString();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Text);
	}
}
