public partial class RewardEntry
{
    /// <summary>
    /// The single RewardInfo value this entry wraps.
    /// </summary>
    private RewardInfo _reward;
}
