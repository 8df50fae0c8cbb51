/// <summary>
/// Carries one unsigned 64-bit value as the whole body, with the same layout used by each of its
/// five commands.
/// </summary>
[Protocol(PacketCommand.Command23, PacketCommand.Command25, PacketCommand.Command307, PacketCommand.Command301, PacketCommand.Command344)]
public class LongPacket : Packet
{
	public ulong Value { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Value = reader.ReadUInt64();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Value);
	}
}
