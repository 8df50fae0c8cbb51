[PacketAttribute(new PacketCommand[] { PacketCommand.TeamMemberInfo })]
public class ProfileDataResponse : ResponseBase
{
    FlagSet mProfile;
    public FlagSet Profile
    {
        get { return mProfile; }
        set { mProfile = value; }
    }

    // The body is a single FlagSet, read and written through the IntArray pair.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        mProfile = PacketSerializers.ReadIntArrayHolder(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteIntArray(writer, mProfile);
    }
}
