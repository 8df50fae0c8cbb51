/// <summary>
/// Carries three strings for the QueryGroupData command, read and written in the same order: first,
/// second, third. All three share a type, so if only one method's order changes, the packet still
/// parses but the texts land in the wrong properties.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.QueryGroupData })]
public class StringTriplePacket : ResponseBase
{
    
    private string firstText;
    
    private string secondText;
    
    private string thirdText;
    
    public StringTriplePacket()
    {
    }
    
    public string FirstText
    {
        get
        {
            return this.firstText;
        }
        set
        {
            this.firstText = value;
        }
    }
    
    public string SecondText
    {
        get
        {
            return this.secondText;
        }
        set
        {
            this.secondText = value;
        }
    }
    
    public string ThirdText
    {
        get
        {
            return this.thirdText;
        }
        set
        {
            this.thirdText = value;
        }
    }
    
    // The order here must match PackResponseBody exactly. No count or marker comes before the
    // three strings at this level.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.firstText = reader.ReadString();
        this.secondText = reader.ReadString();
        this.thirdText = reader.ReadString();
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.firstText);
        writer.Write(this.secondText);
        writer.Write(this.thirdText);
    }
}
