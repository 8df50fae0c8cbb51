/// <summary>
/// Holds a timestamped set of four unsigned 64-bit counters plus one byte of flags, and serializes
/// them for the QueryAlliance command. UnpackResponseBody and PackResponseBody share one fixed
/// order: the timestamp, the first to fourth counters, then the flags byte. The properties are
/// plain accessors with no checks, so any value a caller sets is written as it is.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.QueryAlliance })]
public class CounterSnapshotPacket : ResponseBase
{
    
    private System.DateTime snapshotTime;
    
    private ulong firstCounter;
    
    private ulong secondCounter;
    
    private ulong thirdCounter;
    
    private ulong fourthCounter;
    
    // Flags is a single byte, so it holds 0 to 255. How its bits are used is not decided in this
    // type.
    private byte flags;
    
    public CounterSnapshotPacket()
    {
    }
    
    public System.DateTime SnapshotTime
    {
        get
        {
            return this.snapshotTime;
        }
        set
        {
            this.snapshotTime = value;
        }
    }
    
    public ulong FirstCounter
    {
        get
        {
            return this.firstCounter;
        }
        set
        {
            this.firstCounter = value;
        }
    }
    
    public ulong SecondCounter
    {
        get
        {
            return this.secondCounter;
        }
        set
        {
            this.secondCounter = value;
        }
    }
    
    public ulong ThirdCounter
    {
        get
        {
            return this.thirdCounter;
        }
        set
        {
            this.thirdCounter = value;
        }
    }
    
    public ulong FourthCounter
    {
        get
        {
            return this.fourthCounter;
        }
        set
        {
            this.fourthCounter = value;
        }
    }
    
    public byte Flags
    {
        get
        {
            return this.flags;
        }
        set
        {
            this.flags = value;
        }
    }
    
    // The order matters here. The four counters share a type, so swapping two reads would not fail
    // but would silently exchange their values.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.snapshotTime = reader.ReadDateTime();
        this.firstCounter = reader.ReadUInt64();
        this.secondCounter = reader.ReadUInt64();
        this.thirdCounter = reader.ReadUInt64();
        this.fourthCounter = reader.ReadUInt64();
        this.flags = reader.ReadByte();
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.snapshotTime);
        writer.Write(this.firstCounter);
        writer.Write(this.secondCounter);
        writer.Write(this.thirdCounter);
        writer.Write(this.fourthCounter);
        writer.Write(this.flags);
    }
}
