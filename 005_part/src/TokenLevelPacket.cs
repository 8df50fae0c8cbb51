/*
 * Carries a GUID token followed by a one-byte level, so levels range from 0 to 255.
 */
using System;

[Protocol(PacketCommand.Command444)]
public class TokenLevelPacket : Packet
{
	public Guid Token { get; set; }
	public byte Level { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Token = reader.ReadGuid();
		Level = reader.ReadByte();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Token);
		writer.Write(Level);
	}
}
