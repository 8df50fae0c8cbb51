/// <summary>
/// Carries one boolean as the entire body, read and written alone.
/// </summary>
[Protocol(PacketCommand.Command300)]
public class FlagPacket : Packet
{
	public bool IsActive { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		IsActive = reader.ReadBoolean();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(IsActive);
	}
}
