[PacketAttribute(new PacketCommand[] { PacketCommand.PLAYER_PROFILE })]
public partial class ProfileResponse2 : ResponseBase
{
    public ProfileResponse2()
    {
    }

    public Player Profile
    {
        get { return _profile; }
        set { _profile = value; }
    }

    // Profile is replaced wholesale by the record that ReadPlayerInfo returns.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Profile = PacketSerializers.ReadPlayerInfo(reader);
    }

    // The body is the single player record, which follows the Status that ResponseBase.PackBody
    // has already written.
    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WritePlayerInfo(writer, Profile);
    }
}
