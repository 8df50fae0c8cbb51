/*
 * Carries a GUID followed by a boolean as the body.
 */
using System;

[Protocol(PacketCommand.Command114)]
public class IdentifierFlagPacket : Packet
{
	public Guid Identifier { get; set; }
	public bool IsEnabled { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		// Unpacking reads in the same order that packing writes, so both methods must change
		// together.
		Identifier = reader.ReadGuid();
		IsEnabled = reader.ReadBoolean();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(Identifier);
		writer.Write(IsEnabled);
	}
}
