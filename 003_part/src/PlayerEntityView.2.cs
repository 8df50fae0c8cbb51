public partial class PlayerEntityView
{
    /// <summary>
    /// PlayerEntity reference, null until assigned.
    /// </summary>
    private PlayerEntity mPlayer;
}
