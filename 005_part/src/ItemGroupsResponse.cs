/*
 * Reads and writes a response holding a start and end index, then one group per index in that
 * range (a byte key and an int-counted list of strings), then one attribute per index (a byte key
 * and an AttributeKey).
 */
using System.Collections.Generic;

[Packet(new PacketCommand[] { PacketCommand.Command382 })]
public class ItemGroupsResponse : ResponseBase
{
	public Dictionary<byte, List<string>> Groups { get; set; } = new Dictionary<byte, List<string>>();
	public Dictionary<byte, AttributeKey> Attributes { get; set; } = new Dictionary<byte, AttributeKey>();
	public byte StartIndex { get; set; }
	public byte EndIndex { get; set; }

	protected override void UnpackResponseBody(IBinaryStream reader)
	{
		StartIndex = reader.ReadByte();
		EndIndex = reader.ReadByte();
		// With StartIndex 2 and EndIndex 5, three groups are read. An end at or below the start
		// reads none.
		for (byte index = StartIndex; index < EndIndex; index++)
		{
			byte groupKey = reader.ReadByte();
			// Dictionary.Add throws on a key already present, so a repeated group key in the
			// stream makes the unpack fail.
			Groups.Add(groupKey, new List<string>());
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				Groups[groupKey].Add(reader.ReadString());
			}
		}
		for (byte index = StartIndex; index < EndIndex; index++)
		{
			Attributes.Add(reader.ReadByte(), PacketSerializers.ReadAttributeKey(reader));
		}
	}

	protected override void PackResponseBody(IBinaryStream writer)
	{
		// Every group and attribute is written, so each dictionary must hold End minus Start
		// entries for the reader to take them all.
		writer.Write(StartIndex);
		writer.Write(EndIndex);
		foreach (KeyValuePair<byte, List<string>> group in Groups)
		{
			writer.Write(group.Key);
			writer.Write(group.Value.Count);
			foreach (string name in group.Value)
			{
				writer.Write(name);
			}
		}
		foreach (KeyValuePair<byte, AttributeKey> attribute in Attributes)
		{
			writer.Write(attribute.Key);
			writer.Write(attribute.Value);
		}
	}
}
