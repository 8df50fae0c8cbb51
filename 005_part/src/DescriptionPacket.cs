/// <summary>
/// Carries one string as the whole body, shared by four commands, using the stream's own string
/// reading and writing.
/// </summary>
[Protocol(PacketCommand.Command89, PacketCommand.Command41, PacketCommand.Command455, PacketCommand.Command449)]
public class DescriptionPacket : Packet
{
	public string Description { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Description = reader.ReadString();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Description);
	}
}
