public interface IPacket
{
    /// <summary>
    /// true일 경우 리틀엔디언을 사용함
    /// </summary>
    bool IsLittleEndian { get; }
    IPacketHeader Header { get; }
    Packet Body { get; }
    bool NeverCompress { get; }
    /// <summary>
    /// Body has no setter here; replace it through SetBody.
    /// </summary>
    void SetBody(Packet body);

    int Pack(byte[] buffer, int offset, int length);
}
