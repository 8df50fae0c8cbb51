public partial class DetailPairPacket
{
    /// <summary>
    /// Two AttributeValue fields, a type with no members.
    /// </summary>
    private AttributeValue primaryDetails;
    private AttributeValue secondaryDetails;
}
