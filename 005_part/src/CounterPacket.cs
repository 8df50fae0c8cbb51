/// <summary>
/// Carries one unsigned 64-bit counter, read and written as the whole body.
/// </summary>
[Protocol(PacketCommand.Command302)]
public class CounterPacket : Packet
{
	public ulong Counter { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Counter = reader.ReadUInt64();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Counter);
	}
}
