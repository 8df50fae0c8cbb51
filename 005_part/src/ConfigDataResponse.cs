[PacketAttribute(new PacketCommand[] { PacketCommand.AbrogateLeaderResult })]
public class ConfigDataResponse : ResponseBase
{
    GameSettings mConfig;
    public GameSettings Config
    {
        get { return mConfig; }
        set { mConfig = value; }
    }

    // The body is a single GameSettings, read and written through the ServerConfig pair.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        mConfig = PacketSerializers.ReadServerConfig(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteServerConfig(writer, mConfig);
    }
}
