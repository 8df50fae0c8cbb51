/*
 * Carries one GUID, then a one-byte count and that many further GUIDs, with unpacking appending to
 * the list made in the constructor.
 */
using System;
using System.Collections.Generic;

[Protocol(PacketCommand.OpenTradeBoxSuccessRequest)]
public class IdentifierWithListPacket : Packet
{
	public Guid Identifier { get; set; }
	public List<Guid> Identifiers { get; set; }

	public IdentifierWithListPacket()
	{
		Identifiers = new List<Guid>();
	}

	protected override void UnpackBody(IBinaryStream reader)
	{
		Identifier = reader.ReadGuid();
		// The count is a single byte, so at most 255 GUIDs can follow the first one.
		byte byteCount = reader.ReadByte();
		for (int i = 0; i < byteCount; i++)
		{
			Identifiers.Add(reader.ReadGuid());
		}
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Identifier);
		writer.Write((byte)(Identifiers.Count));
		foreach (var item in Identifiers)
		{
			writer.Write(item);
		}
	}
}
