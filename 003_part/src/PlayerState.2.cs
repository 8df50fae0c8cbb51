public partial class PlayerState
{
    private IPlayer playerEntity;
    private PlayerEntity playerData;

    /// <summary>
    /// Keeps one entity twice, as IPlayer and as PlayerEntity.
    /// </summary>
    public PlayerState(PlayerEntity player)
    {
        playerEntity = player;
        playerData = player;
    }
}
