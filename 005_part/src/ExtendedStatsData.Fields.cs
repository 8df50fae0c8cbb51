public partial class ExtendedStatsData
{
    /// <summary>
    /// AttributeKey header, read as one byte by ReadAttributeKey.
    /// </summary>
    private AttributeKey _header;
}
