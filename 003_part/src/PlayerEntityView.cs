public partial class PlayerEntityView : GameContext
{
    /// <summary>
    /// Stores the player only if its IEntity view reports a client entity, and throws otherwise.
    /// </summary>
    public PlayerEntityView(PlayerEntity player)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new System.InvalidOperationException(TextResources.InvalidEntityType);
        }
        mPlayer = player;
    }
}
