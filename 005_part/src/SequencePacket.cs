/// <summary>
/// Carries an unsigned 32-bit revision followed by an unsigned 64-bit token for the
/// BuyAllianceFight command. Both methods handle the two values in that order. Swapping the order
/// in only one of them would read the token from the revision's bytes.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.BuyAllianceFight })]
public class SequencePacket : ResponseBase
{
    
    private uint revision;
    
    private ulong token;
    
    public SequencePacket()
    {
    }
    
    public uint Revision
    {
        get
        {
            return this.revision;
        }
        set
        {
            this.revision = value;
        }
    }
    
    public ulong Token
    {
        get
        {
            return this.token;
        }
        set
        {
            this.token = value;
        }
    }
    
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.revision = reader.ReadUInt32();
        this.token = reader.ReadUInt64();
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.revision);
        writer.Write(this.token);
    }
}
