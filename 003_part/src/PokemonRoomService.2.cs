public partial class PokemonRoomService
{
    /// <summary>
    /// Decrements by one the Count that HasEnoughOpenMaleChestItem returns for player.
    /// </summary>
    private void ConsumeItem(ItemInventory player)
    {
        HasEnoughOpenMaleChestItem(player).Count -= 1;
    }
}
