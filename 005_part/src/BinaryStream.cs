/*
 * Wraps one MemoryStream for either reading or writing, depending on the constructor: the
 * parameterless one writes and ToArray returns the bytes, and the byte[] one reads them back. Each
 * Read and Write forwards to BinaryReader or BinaryWriter, with Guid and DateTime converted first.
 */
using System;
using System.IO;

/// <summary>
/// Little-endian IBinaryStream over a MemoryStream. Strings are BinaryWriter's length-prefixed
/// UTF-8, a Guid its 16 bytes, byte[] raw with no length, an Enum at its underlying width and a
/// DateTime an Int32 of Unix seconds (DateTimeExtensions).
/// </summary>
public class BinaryStream : IBinaryStream
{
    private readonly MemoryStream stream;
    private readonly BinaryReader reader;
    private readonly BinaryWriter writer;

    /// <summary>
    /// An empty stream to write into.
    /// </summary>
    public BinaryStream()
    {
        stream = new MemoryStream();
        // Only the writer is set, so any Read call here hits a null reader.
        writer = new BinaryWriter(stream);
    }

    /// <summary>
    /// A stream that reads the given bytes.
    /// </summary>
    public BinaryStream(byte[] data)
    {
        stream = new MemoryStream(data);
        // Only the reader is set, so any Write call here hits a null writer.
        reader = new BinaryReader(stream);
    }

    public byte[] ToArray()
    {
        // MemoryStream.ToArray copies all written bytes whatever the current position.
        return stream.ToArray();
    }

    public Int16 ReadInt16() { return reader.ReadInt16(); }
    public UInt16 ReadUInt16() { return reader.ReadUInt16(); }
    public UInt32 ReadUInt32() { return reader.ReadUInt32(); }
    public Int32 ReadInt32() { return reader.ReadInt32(); }
    public Int64 ReadInt64() { return reader.ReadInt64(); }
    public UInt64 ReadUInt64() { return reader.ReadUInt64(); }
    public byte ReadByte() { return reader.ReadByte(); }
    /// <summary>
    /// With fewer than 16 bytes left, ReadBytes returns a shorter array and the Guid constructor
    /// throws.
    /// </summary>
    public Guid ReadGuid() { return new Guid(reader.ReadBytes(16)); }
    /// <summary>
    /// Returns fewer than count bytes if the stream ends first, without throwing.
    /// </summary>
    public byte[] ReadBytes(int count) { return reader.ReadBytes(count); }
    public String ReadString() { return reader.ReadString(); }
    public double ReadDouble() { return reader.ReadDouble(); }
    public bool ReadBoolean() { return reader.ReadBoolean(); }
    public DateTime ReadDateTime() { return DateTimeExtensions.FromUnixTime(reader.ReadInt32()); }

    public void Write(Enum value)
    {
        // ChangeType to the enum's type code yields its underlying integer, so a byte-backed enum
        // writes 1 byte and an int-backed one writes 4.
        switch (Convert.ChangeType(value, value.GetTypeCode()))
        {
            case byte v: writer.Write(v); break;
            case sbyte v: writer.Write(v); break;
            case short v: writer.Write(v); break;
            case ushort v: writer.Write(v); break;
            case int v: writer.Write(v); break;
            case uint v: writer.Write(v); break;
            case long v: writer.Write(v); break;
            case ulong v: writer.Write(v); break;
        }
    }

    public void Write(Int32 value) { writer.Write(value); }
    public void Write(UInt32 value) { writer.Write(value); }
    public void Write(Int64 value) { writer.Write(value); }
    public void Write(UInt64 value) { writer.Write(value); }
    public void Write(Byte value) { writer.Write(value); }
    public void Write(SByte value) { writer.Write(value); }
    public void Write(byte[] value) { writer.Write(value); }
    public void Write(Guid value) { writer.Write(value.ToByteArray()); }
    /// <summary>
    /// A null string throws ArgumentNullException, so callers must pass a value.
    /// </summary>
    public void Write(String value) { writer.Write(value); }
    public void Write(Int16 value) { writer.Write(value); }
    public void Write(UInt16 value) { writer.Write(value); }
    public void Write(Boolean value) { writer.Write(value); }
    public void Write(double value) { writer.Write(value); }
    public void Write(DateTime value) { writer.Write(value.ToUnixTime()); }
}
