/*
 * Carries a raw byte array as a signed 32-bit length prefix followed by the bytes. Unpacking reads
 * the payload in chunks of at most 4096 bytes, so a length of 10000 is read as 4096, 4096 and
 * 1808.
 */
using System;
using System.IO;

[Protocol(PacketCommand.Command9)]
public class BytesPacket : Packet
{
	public byte[] Data { get; set; }

	protected override void UnpackBody(IBinaryStream reader)
	{
		const int chunkSize = 4096;
		int length = reader.ReadInt32();
		if (length < 0)
		{
			throw new InvalidDataException("Byte array length must not be negative.");
		}
		using (var buffer = new MemoryStream())
		{
			int remaining = length;
			while (remaining > 0)
			{
				int requested = Math.Min(remaining, chunkSize);
				byte[] chunk = reader.ReadBytes(requested);
				if (chunk == null || chunk.Length == 0)
				{
					break;
				}
				buffer.Write(chunk, 0, chunk.Length);
				remaining -= chunk.Length;
				// A short or empty read ends the loop, so Data can hold fewer bytes than the
				// prefix announced.
				if (chunk.Length < requested)
				{
					break;
				}
			}
			Data = buffer.ToArray();
		}
	}

	protected override void PackBody(IBinaryStream writer)
	{
		// A null Data is replaced by an empty array on the packet itself, so it is sent as length
		// zero.
		Data = Data ?? new byte[0];
		writer.Write(Data.Length);
		writer.Write(Data);
	}
}
