[PacketAttribute(new PacketCommand[] { PacketCommand.OpenSportsCar })]
public partial class ResultPacket : ResponseBase
{
    public ResultPacket()
    {
    }
    
    public BerryTreeHistory Result
    {
        get
        {
            return this.result;
        }
        set
        {
            this.result = value;
        }
    }
    
    // The whole body is one BerryTreeHistory built by PacketSerializers. This read and the
    // WriteBerryTreeHistory call below must stay a matched pair for the result to round-trip.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.Result = PacketSerializers.ReadBerryTreeHistory(reader);
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteBerryTreeHistory(writer, this.Result);
    }
}
