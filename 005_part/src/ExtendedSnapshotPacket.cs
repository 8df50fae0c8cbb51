/// <summary>
/// Holds a kind byte, a timestamp, a 32-bit version, four 64-bit counters and a status byte, and
/// serializes them for the TeamAllianceRank command. The layout matches CounterSnapshotPacket's,
/// with kind and version inserted after the timestamp. UnpackResponseBody and PackResponseBody use
/// the same order, which differs from the order in which the fields are declared.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.TeamAllianceRank })]
public class ExtendedSnapshotPacket : ResponseBase
{
    
    private byte kind;
    
    private System.DateTime recordedAt;
    
    private uint version;
    
    private ulong counterA;
    
    private ulong counterB;
    
    private ulong counterC;
    
    private ulong counterD;
    
    private byte status2;
    
    public ExtendedSnapshotPacket()
    {
    }
    
    public byte Kind
    {
        get
        {
            return this.kind;
        }
        set
        {
            this.kind = value;
        }
    }
    
    public System.DateTime RecordedAt
    {
        get
        {
            return this.recordedAt;
        }
        set
        {
            this.recordedAt = value;
        }
    }
    
    public uint Version
    {
        get
        {
            return this.version;
        }
        set
        {
            this.version = value;
        }
    }
    
    public ulong CounterA
    {
        get
        {
            return this.counterA;
        }
        set
        {
            this.counterA = value;
        }
    }
    
    public ulong CounterB
    {
        get
        {
            return this.counterB;
        }
        set
        {
            this.counterB = value;
        }
    }
    
    public ulong CounterC
    {
        get
        {
            return this.counterC;
        }
        set
        {
            this.counterC = value;
        }
    }
    
    public ulong CounterD
    {
        get
        {
            return this.counterD;
        }
        set
        {
            this.counterD = value;
        }
    }
    
    public byte Status2
    {
        get
        {
            return this.status2;
        }
        set
        {
            this.status2 = value;
        }
    }
    
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // The timestamp comes before kind on the wire, even though kind is declared first. Any
        // reordering must follow the reads and writes, not the field list.
        this.recordedAt = reader.ReadDateTime();
        this.kind = reader.ReadByte();
        this.version = reader.ReadUInt32();
        // The four counters share a type, so a swapped pair would still parse but would exchange
        // values. Keep this sequence identical to PackResponseBody.
        this.counterA = reader.ReadUInt64();
        this.counterB = reader.ReadUInt64();
        this.counterC = reader.ReadUInt64();
        this.counterD = reader.ReadUInt64();
        this.status2 = reader.ReadByte();
    }
    
    // Writes in exactly the read order, so a packed body unpacks to the same values.
    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.recordedAt);
        writer.Write(this.kind);
        writer.Write(this.version);
        writer.Write(this.counterA);
        writer.Write(this.counterB);
        writer.Write(this.counterC);
        writer.Write(this.counterD);
        writer.Write(this.status2);
    }
}
