public partial class ProfileResponse
{
    /// <summary>
    /// A single DestinyTowerRecord value held by this response.
    /// </summary>
    private DestinyTowerRecord profile;
}
