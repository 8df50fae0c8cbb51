/// <summary>
/// Carries a message string then a boolean. Packing first swaps a null message for an empty string
/// on the property itself.
/// </summary>
[Protocol(PacketCommand.Command10)]
public class NoticePacket : Packet
{
	public string Message { get; set; }
	public bool IsRead { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Message = reader.ReadString();
		IsRead = reader.ReadBoolean();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		Message = Message ?? string.Empty;
		writer.Write(Message);
		writer.Write(IsRead);
	}
}
