/*
 * Exposes packet header fields for reading, and StatusCode alone also has a setter.
 */
using System;

public interface IPacketHeader
{
    int Identifier { get; }
    int PacketSize { get; }
    byte ProtocolVersion { get; }
    Int16 ClientType { get; }
    ResponseStatus StatusCode { get; set; }
    bool IsBodyCompressed { get; }
    int PacketContentRawLength { get; }
    int TimeStamp { get; }
    PacketCommand Command { get; }
}
