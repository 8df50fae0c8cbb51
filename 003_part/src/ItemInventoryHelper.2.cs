public partial class ItemInventoryHelper
{
    /// <summary>
    /// ItemInventory reference; it starts null until assigned.
    /// </summary>
    private ItemInventory mPlayer;
}
