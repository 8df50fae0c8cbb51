/// <summary>
/// Carries one unsigned 32-bit value as the whole body for both of its commands.
/// </summary>
[Protocol(PacketCommand.Command353, PacketCommand.Command552)]
public class UnsignedPacket : Packet
{
	public uint Value { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Value = reader.ReadUInt32();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Value);
	}
}
