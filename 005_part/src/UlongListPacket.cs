/*
 * Carries a list of unsigned 64-bit values as a one-byte count followed by each value.
 */
using System.Collections.Generic;

[Protocol(PacketCommand.Command24)]
public class UlongListPacket : Packet
{
	public List<ulong> Values { get; set; }

	public UlongListPacket()
	{
		Values = new List<ulong>();
	}

	protected override void UnpackBody(IBinaryStream reader)
	{
		byte byteCount = reader.ReadByte();
		for (int i = 0; i < byteCount; i++)
		{
			Values.Add(reader.ReadUInt64());
		}
	}

	protected override void PackBody(IBinaryStream writer)
	{
		// A single-byte count limits the list to 255 values for the reader to take them all.
		writer.Write((byte)(Values.Count));
		foreach (var item in Values)
		{
			writer.Write(item);
		}
	}
}
