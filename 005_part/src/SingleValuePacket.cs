[PacketAttribute(new PacketCommand[] { PacketCommand.SyncChallenges, PacketCommand.SyncChallengesResponse })]
public partial class SingleValuePacket : ResponseBase
{
    public SingleValuePacket()
    {
    }
    
    // The setter has no check, so whatever is assigned is what PackResponseBody hands to
    // WriteEntryInfo.
    public EntryInfo Value
    {
        get
        {
            return this.entry;
        }
        set
        {
            this.entry = value;
        }
    }
    
    // The body is one EntryInfo handled entirely by PacketSerializers. ReadEntryInfo and
    // WriteEntryInfo must stay paired for a packed value to unpack unchanged.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.Value = PacketSerializers.ReadEntryInfo(reader);
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteEntryInfo(writer, this.Value);
    }
}
