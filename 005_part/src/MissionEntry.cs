[PacketAttribute(new PacketCommand[] { PacketCommand.MISSION_ENTRY })]
public partial class MissionEntry : ResponseBase
{
    private uint _missionId;

    // Mission and MissionId are set independently, and nothing keeps MissionId in step with the
    // Mission record.
    public ShopData Mission
    {
        get { return _mission; }
        set { _mission = value; }
    }

    public uint MissionId
    {
        get { return _missionId; }
        set { _missionId = value; }
    }
}
