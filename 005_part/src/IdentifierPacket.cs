/*
 * Carries one GUID as the whole body for many commands that only need to name a single identifier.
 */
using System;

[Protocol(PacketCommand.Command5, PacketCommand.Command86, PacketCommand.Command83, PacketCommand.Command103,
	PacketCommand.Command104, PacketCommand.Command105, PacketCommand.Command106, PacketCommand.Command109,
	PacketCommand.Command112, PacketCommand.Command108, PacketCommand.Command200, PacketCommand.Command202,
	PacketCommand.Command304, PacketCommand.Command261, PacketCommand.Command443, PacketCommand.Command342,
	PacketCommand.Command347, PacketCommand.Command217, PacketCommand.Command218, PacketCommand.Command511,
	PacketCommand.Command553, PacketCommand.Command554)]
public class IdentifierPacket : Packet
{
	public Guid Identifier { get; set; }

	/// <summary>
	/// Every command on the attribute shares this one layout, so changing the body here changes it
	/// for all of them at once.
	/// </summary>
	protected override void UnpackBody(IBinaryStream reader)
	{
		this.Identifier = reader.ReadGuid();
	}

	protected override void PackBody(IBinaryStream writer)
	{
		writer.Write(this.Identifier);
	}
}
