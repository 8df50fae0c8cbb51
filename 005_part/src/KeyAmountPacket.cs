/*
 * Carries a GUID key followed by a signed 32-bit amount, read and written in that order as the
 * whole body.
 */
using System;

[Protocol(PacketCommand.Command201)]
public class KeyAmountPacket : Packet
{
	public Guid Key { get; set; }
	public int Amount { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		Key = reader.ReadGuid();
		Amount = reader.ReadInt32();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Key);
		writer.Write(Amount);
	}
}
