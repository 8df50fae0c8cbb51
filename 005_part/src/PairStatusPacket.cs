/*
 * Carries two GUIDs, a PairState and a reason string, read and written in that order.
 */
using System;

[Protocol(PacketCommand.Command81)]
public class PairStatusPacket : Packet
{
	public Guid FirstId { get; set; }
	public Guid SecondId { get; set; }
	public PairState State { get; set; }
	public string Reason { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		FirstId = reader.ReadGuid();
		SecondId = reader.ReadGuid();
		// The state travels as one byte, so PairState values must fit in 0 to 255. An unknown byte
		// still casts without error.
		State = (PairState)reader.ReadByte();
		Reason = reader.ReadString();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(FirstId);
		writer.Write(SecondId);
		writer.Write((byte)State);
		writer.Write(Reason);
	}
}
