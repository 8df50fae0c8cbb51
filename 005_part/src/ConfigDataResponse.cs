[PacketAttribute(new PacketCommand[] { PacketCommand.AbrogateLeaderResult })]
public class ConfigDataResponse : ResponseBase
{
    ConfigInfo mConfig;
    public ConfigInfo Config
    {
        get { return mConfig; }
        set { mConfig = value; }
    }

    // The body is a single ConfigInfo, and only unpacking is defined here.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        mConfig = PacketSerializers.ReadConfigInfo(reader);
    }
}
