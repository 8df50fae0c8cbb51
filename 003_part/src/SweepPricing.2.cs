public partial class SweepPricing
{
    /// <summary>
    /// DestinyTowerRecord, the type ReadDestinyTowerState reads from bytes.
    /// </summary>
    private DestinyTowerRecord mPlayer;
}
