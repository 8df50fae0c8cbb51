public partial class SweepPricing : GameContext
{
    public SweepPricing(DestinyTowerRecord player)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new System.InvalidOperationException(TextResources.InvalidEntityType);
        }
        mPlayer = player;
    }

    public uint NextSweepCost
    {
        // Each sweep bought raises the next price by 150: none yet costs 150, and two cost 450.
        get { return (mPlayer.BuySweepCount + 1u) * 150u; }
    }
}
