[PacketAttribute(new PacketCommand[] { PacketCommand.RechargeResult })]
public class AssetDataResponse : ResponseBase
{
    ItemInventory mAsset;
    public ItemInventory Asset
    {
        get { return mAsset; }
        set { mAsset = value; }
    }

    // ItemInventory is read and written through the LevelUpReward serializer pair, so both directions
    // share one layout.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Asset = PacketSerializers.ReadLevelUpReward(reader);
    }
    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteLevelUpReward(writer, Asset);
    }
}
