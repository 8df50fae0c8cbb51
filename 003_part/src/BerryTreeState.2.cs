public partial class BerryTreeState
{
    /// <summary>
    /// Two BerryTree fields from one declaration; each starts null.
    /// </summary>
    private BerryTree FriendSteelBoneProvider, Provider;
    private BerryConfig BerryConfiguration;
}
