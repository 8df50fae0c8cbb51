/*
 * Holds a profile, gold, gems, level, experience and stage for ArenaInfo. No body override is
 * shown here, so these fields are not packed by this class.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.ArenaInfo })]
public class PlayerStatusData : ResponseBase
{
    // Remains null until it is assigned.
    PlayerProfile2 mProfile;
    public PlayerProfile2 Profile
    {
        get { return mProfile; }
        set { mProfile = value; }
    }

    ulong mGold;
    public ulong Gold
    {
        get { return mGold; }
        set { mGold = value; }
    }

    ulong mGems;
    public ulong Gems
    {
        get { return mGems; }
        set { mGems = value; }
    }

    uint mLevel;
    public uint Level
    {
        get { return mLevel; }
        set { mLevel = value; }
    }

    uint mExperience;
    public uint Experience
    {
        get { return mExperience; }
        set { mExperience = value; }
    }

    byte mStage;
    public byte Stage
    {
        get { return mStage; }
        set { mStage = value; }
    }
}
