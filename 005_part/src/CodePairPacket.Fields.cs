public partial class CodePairPacket
{
    /// <summary>
    /// AttributeValue has no members, so its serializers move no bytes.
    /// </summary>
    private AttributeValue details;
}
