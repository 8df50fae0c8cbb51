[PacketAttribute(new PacketCommand[] { PacketCommand.GetKnockoutOtherSchedule })]
public partial class DetailPairPacket : ResponseBase
{
    
    // Total is an unsigned 64-bit value kept apart from the two detail values. Nothing here
    // computes it from them.
    private ulong total;
    
    public DetailPairPacket()
    {
    }
    
    // The two AttributeValue properties are independent. Setting one leaves the other and Total
    // unchanged.
    public AttributeValue PrimaryDetails
    {
        get
        {
            return this.primaryDetails;
        }
        set
        {
            this.primaryDetails = value;
        }
    }
    
    public AttributeValue SecondaryDetails
    {
        get
        {
            return this.secondaryDetails;
        }
        set
        {
            this.secondaryDetails = value;
        }
    }
    
    public ulong Total
    {
        get
        {
            return this.total;
        }
        set
        {
            this.total = value;
        }
    }
}
