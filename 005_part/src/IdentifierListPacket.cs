/*
 * Carries a list of GUIDs as a one-byte count followed by each GUID, with unpacking appending to
 * the list made in the constructor.
 */
using System;
using System.Collections.Generic;

[Protocol(PacketCommand.Command110, PacketCommand.Command84, PacketCommand.Command208, PacketCommand.Command345)]
public class IdentifierListPacket : Packet
{
	public List<Guid> Identifiers { get; set; }

	public IdentifierListPacket()
	{
		Identifiers = new List<Guid>();
	}

	protected override void UnpackBody(IBinaryStream reader)
	{
		byte byteCount = reader.ReadByte();
		for (int i = 0; i < byteCount; i++)
		{
			Identifiers.Add(reader.ReadGuid());
		}
	}

	protected override void PackBody(IBinaryStream writer)
	{
		// The count is one byte, so the list must hold at most 255 entries for the reader to take
		// them all.
		writer.Write((byte)(Identifiers.Count));
		foreach (var item in Identifiers)
		{
			writer.Write(item);
		}
	}
}
