/// <summary>
/// Carries one byte slot number as the whole body, shared by three commands.
/// </summary>
[Protocol(PacketCommand.Command101, PacketCommand.Command180, PacketCommand.Command181)]
public class SlotPacket : Packet
{
	public byte Slot { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Slot = reader.ReadByte();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Slot);
	}
}
