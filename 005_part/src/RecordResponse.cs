/// <summary>
/// Carries one MemberRecord for PlayerOriginResult. The body holds nothing else, and it is read and
/// written through the MemberRecord serializer pair.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.PlayerOriginResult })]
public class RecordResponse : ResponseBase
{
    MemberRecord mRecord;
    public MemberRecord Record
    {
        get { return mRecord; }
        set { mRecord = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Record = PacketSerializers.ReadMemberRecord(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteMemberRecord(writer, Record);
    }
}
