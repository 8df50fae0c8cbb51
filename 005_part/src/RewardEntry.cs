[PacketAttribute(new PacketCommand[] { PacketCommand.REWARD_ENTRY })]
public partial class RewardEntry : ResponseBase
{
    private uint _rewardId;

    // Reward and RewardId have separate setters, and neither updates the other, so a caller must
    // set both.
    public RewardInfo Reward
    {
        get { return _reward; }
        set { _reward = value; }
    }

    public uint RewardId
    {
        get { return _rewardId; }
        set { _rewardId = value; }
    }
}
