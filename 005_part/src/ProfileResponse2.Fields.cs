public partial class ProfileResponse2
{
    /// <summary>
    /// The Player record exposed through Profile, round-tripped under PLAYER_PROFILE.
    /// </summary>
    private Player _profile;
}
