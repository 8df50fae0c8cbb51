/// <summary>
/// Carries an enabled flag, an unsigned 32-bit level and an unsigned 64-bit sequence for the
/// GetKnockoutWinnerList command, read and written in that order. ExtendedFlagPacket calls these
/// methods first and then adds its own value. Changing this body therefore also moves where that
/// subclass's tag sits.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.GetKnockoutWinnerList })]
public class FlagCounterPacket : ResponseBase
{
    
    private bool enabled;
    
    private uint level;
    
    private ulong sequence;
    
    public FlagCounterPacket()
    {
    }
    
    public bool Enabled
    {
        get
        {
            return this.enabled;
        }
        set
        {
            this.enabled = value;
        }
    }
    
    public uint Level
    {
        get
        {
            return this.level;
        }
        set
        {
            this.level = value;
        }
    }
    
    public ulong Sequence
    {
        get
        {
            return this.sequence;
        }
        set
        {
            this.sequence = value;
        }
    }
    
    // Any field added here lands before a subclass's own fields.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.enabled = reader.ReadBoolean();
        this.level = reader.ReadUInt32();
        this.sequence = reader.ReadUInt64();
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.enabled);
        writer.Write(this.level);
        writer.Write(this.sequence);
    }
}
