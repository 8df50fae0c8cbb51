public partial class ShopBuyer
{
    /// <summary>
    /// ShopData reference, the type ReadShopState builds from bytes.
    /// </summary>
    private ShopData Provider;
}
