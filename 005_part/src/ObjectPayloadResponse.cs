/*
 * The same type serves both OnlineRewardTimeResult and OnlineRewardTimeNotify. The body is one
 * ArenaShop, read and written through the ArenaShopState serializer pair.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.OnlineRewardTimeResult, PacketCommand.OnlineRewardTimeNotify })]
public class ObjectPayloadResponse : ResponseBase
{
    ArenaShop mPayload;
    public ArenaShop Payload
    {
        get { return mPayload; }
        set { mPayload = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Payload = PacketSerializers.ReadArenaShopState(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteArenaShopState(writer, Payload);
    }
}
