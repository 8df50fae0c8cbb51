[PacketAttribute(new PacketCommand[] { PacketCommand.QueryMyMatchUps })]
public partial class CodePairPacket : ResponseBase
{
    
    // The two codes are stored and sent separately, and nothing here relates or orders them.
    private uint firstCode;
    
    private uint secondCode;
    
    public CodePairPacket()
    {
    }
    
    public uint FirstCode
    {
        get
        {
            return this.firstCode;
        }
        set
        {
            this.firstCode = value;
        }
    }
    
    public uint SecondCode
    {
        get
        {
            return this.secondCode;
        }
        set
        {
            this.secondCode = value;
        }
    }
    
    public AttributeValue Details
    {
        get
        {
            return this.details;
        }
        set
        {
            this.details = value;
        }
    }
    
    // The body is two unsigned 32-bit codes followed by an AttributeValue handled by
    // PacketSerializers. The codes come first, so adding a field ahead of them moves where Details
    // starts.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.firstCode = reader.ReadUInt32();
        this.secondCode = reader.ReadUInt32();
        this.Details = PacketSerializers.ReadAttributeValue(reader);
    }
    
    // Writes exactly the sequence UnpackResponseBody reads. ReadAttributeValue and
    // WriteAttributeValue must stay a matched pair for Details to round-trip.
    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.firstCode);
        writer.Write(this.secondCode);
        PacketSerializers.WriteAttributeValue(writer, this.Details);
    }
}
