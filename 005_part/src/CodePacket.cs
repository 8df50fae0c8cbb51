/// <summary>
/// Carries a single byte code, with the same body layout for both commands on the attribute.
/// </summary>
[Protocol(PacketCommand.Command426, PacketCommand.Command324)]
public class CodePacket : Packet
{
	public byte Code { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Code = reader.ReadByte();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Code);
	}
}
