[PacketAttribute(new PacketCommand[] { PacketCommand.TopSumChallenge, PacketCommand.TopSumChallengeResponse })]
public partial class PayloadPacket : ResponseBase
{
    public ShopData Payload
    {
        get
        {
            return this.payload;
        }
        set
        {
            this.payload = value;
        }
    }
    
    // Payload goes through the ShopState serializer pair. Reading and
    // writing must keep using the same pair.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.Payload = PacketSerializers.ReadShopState(reader);
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteShopState(writer, this.Payload);
    }
}
