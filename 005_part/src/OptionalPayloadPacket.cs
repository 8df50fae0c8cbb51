[PacketAttribute(new PacketCommand[] { PacketCommand.QueryFundsTransactionRecords })]
public partial class OptionalPayloadPacket : ResponseBase
{
    
    // IsEnabled is a separate flag. Setting Header or Detail does not change it, and changing it
    // does not clear them.
    private bool isEnabled;
    
    public OptionalPayloadPacket()
    {
    }
    
    public EntryInfo Header
    {
        get
        {
            return this.header;
        }
        set
        {
            this.header = value;
        }
    }
    
    // Detail is a BattleSetup, separate from the EntryInfo in Header. Each setter stores what it
    // is given without checks.
    public BattleSetup Detail
    {
        get
        {
            return this.detail;
        }
        set
        {
            this.detail = value;
        }
    }
    
    public bool IsEnabled
    {
        get
        {
            return this.isEnabled;
        }
        set
        {
            this.isEnabled = value;
        }
    }
}
