public partial class MissionEntry
{
    /// <summary>
    /// ShopData, read by ReadShopState with slot-keyed items.
    /// </summary>
    private ShopData _mission;
}
