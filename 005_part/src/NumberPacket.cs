/// <summary>
/// Carries one signed 32-bit number as the entire body for its command.
/// </summary>
[Protocol(PacketCommand.Command510)]
public class NumberPacket : Packet
{
	public int Number { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Number = reader.ReadInt32();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Number);
	}
}
