public partial class BattleSummaryResponse
{
    /// <summary>
    /// A player and item-count snapshot beside a PlayerProfile2 with no members.
    /// </summary>
    private ItemCountSnapshot location;
    private PlayerProfile2 details;
}
