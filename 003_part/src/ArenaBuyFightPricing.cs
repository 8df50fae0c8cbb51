public partial class ArenaBuyFightPricing : GameContext
{
    /// <summary>
    /// Throws unless the IEntity view reports a client entity.
    /// </summary>
    public ArenaBuyFightPricing(ArenaChallenger player)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new System.InvalidOperationException(TextResources.InvalidEntityType);
        }
        mPlayer = player;
    }

    /// <summary>
    /// Falls as count grows. Count 1 with factor 1 gives 10.5, truncated to 10, and count 2 gives
    /// about 9.11, truncated to 9.
    /// </summary>
    public static uint ComputeBuyCost(int count, double factor)
    {
        return (uint) (10.5 * System.Math.Pow(count, -0.205) * factor);
    }

    public uint NextBuyFightCost
    {
        // Rises linearly: 0 buys today cost 50 and 2 buys cost 150.
        get { return 50u * mPlayer.BuyFightCountOfToday + 50u; }
    }
}
