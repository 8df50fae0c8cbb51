public partial class ArenaBuyFightPricing
{
    /// <summary>
    /// Holds an ArenaChallenger record; like any reference field, it starts null.
    /// </summary>
    private ArenaChallenger mPlayer;
}
