/*
 * Reads and writes the Currency body as a single value through the OrderInfo serializer pair,
 * storing it in mPayload.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.Currency })]
public partial class PayloadResponse : ResponseBase
{
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        mPayload = PacketSerializers.ReadOrderInfo(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteOrderInfo(writer, mPayload);
    }
}
