/// <summary>
/// Response body of an unsigned 32-bit code followed by a signed 32-bit total, handled through the
/// ResponseBase body methods.
/// </summary>
[Packet(new PacketCommand[] { PacketCommand.Command306 })]
public class ResponseCodeTotalPacket : ResponseBase
{
	public uint Code { get; set; }
	public int Total { get; set; }

	protected override void UnpackResponseBody(IBinaryStream reader)
	{
		Code = reader.ReadUInt32();
		Total = reader.ReadInt32();
	}

	protected override void PackResponseBody(IBinaryStream writer)
	{
		writer.Write(Code);
		writer.Write(Total);
	}
}
