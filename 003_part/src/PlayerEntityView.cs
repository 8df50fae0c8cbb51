public partial class PlayerEntityView : GameContext
{
    public PlayerEntityView(PlayerData player)
    {
        if (!((IClientEntity)player).IsClientEntity)
        {
            throw new System.InvalidOperationException(TextResources.InvalidEntityType);
        }
        mPlayer = player;
    }
}
