public partial class TradeStatusResponse
{
    /// <summary>
    /// Pairs an AttributeKey with an EventKind for the trade status.
    /// </summary>
    private AttributeKey source;
    private EventKind target;
}
