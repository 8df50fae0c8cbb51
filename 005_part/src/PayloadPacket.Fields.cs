public partial class PayloadPacket
{
    /// <summary>
    /// The single ShopData value this packet part stores.
    /// </summary>
    private ShopData payload;
}
