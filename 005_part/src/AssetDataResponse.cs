[PacketAttribute(new PacketCommand[] { PacketCommand.RechargeResult })]
public class AssetDataResponse : ResponseBase
{
    AssetInfo mAsset;
    public AssetInfo Asset
    {
        get { return mAsset; }
        set { mAsset = value; }
    }

    // AssetInfo is read and written through the LevelUpReward serializer pair, so both directions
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
