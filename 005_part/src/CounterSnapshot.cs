/// <summary>
/// Response for one packet command that carries a timestamp and a revision number as plain get-set
/// properties.
/// </summary>
[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 324 })]
public class CounterSnapshot : ResponseBase {
    private ulong timestamp;
    private uint revision;
    public ulong Timestamp { get { return timestamp; } set { timestamp = value; } }
    public uint Revision { get { return revision; } set { revision = value; } }
}
