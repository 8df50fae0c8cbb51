[PacketAttribute(new PacketCommand[] { PacketCommand.TeamMemberInfo })]
public class ProfileDataResponse : ResponseBase
{
    IntArrayHolder mProfile;
    public IntArrayHolder Profile
    {
        get { return mProfile; }
        set { mProfile = value; }
    }

    // The body is a single IntArrayHolder, and only unpacking is defined here.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        mProfile = PacketSerializers.ReadIntArrayHolder(reader);
    }
}
