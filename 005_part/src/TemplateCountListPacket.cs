/*
 * Carries a list of template entries as a one-byte count, then for each entry a template id string
 * and a signed 32-bit count.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[Protocol(PacketCommand.Command40)]
public class TemplateCountListPacket : Packet
{
	public List<TemplateWithCount> Templates { get; set; }

	public TemplateCountListPacket()
	{
		Templates = new List<TemplateWithCount>();
	}

	protected override void UnpackBody(IBinaryStream reader)
	{
		// Entries are appended to the list made in the constructor.
		byte byteCount = reader.ReadByte();
		for (int i = 0; i < byteCount; i++)
		{
			var item = new TemplateWithCount();
			item.TemplateId = reader.ReadString();
			item.Count = reader.ReadInt32();
			Templates.Add(item);
		}
	}

	protected override void PackBody(IBinaryStream writer)
	{
		// The count is one byte, so at most 255 templates can be carried.
		writer.Write((byte)(Templates.Count));
		foreach (var item in Templates)
		{
			writer.Write(item.TemplateId);
			writer.Write(item.Count);
		}
	}
}
