/*
 * Declares typed reads and writes of primitive values, Guid, DateTime, strings and byte arrays on
 * a binary stream, one value per call.
 */
using System;

public interface IBinaryStream
{
    Int16 ReadInt16();
    UInt16 ReadUInt16();
    UInt32 ReadUInt32();
    Int32 ReadInt32();
    Int64 ReadInt64();
    UInt64 ReadUInt64();
    byte ReadByte();
    Guid ReadGuid();
    /// <summary>
    /// The caller supplies the byte count here, while Write(byte[]) takes no length.
    /// </summary>
    byte[] ReadBytes(int count);
    String ReadString();
    double ReadDouble();
    bool ReadBoolean();
    DateTime ReadDateTime();
    /// <summary>
    /// Enum values have a Write overload but no matching Read.
    /// </summary>
    void Write(Enum value);
    void Write(Int32 value);
    void Write(UInt32 value);
    void Write(Int64 value);
    void Write(UInt64 value);
    void Write(Byte value);
    void Write(SByte value);
    void Write(byte[] value);
    void Write(Guid value);
    void Write(String value);
    void Write(Int16 value);
    void Write(UInt16 value);
    void Write(Boolean value);
    void Write(double value);
    void Write(DateTime value);
}
