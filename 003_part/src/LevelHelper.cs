/*
 * Static checks of level stages against the configured maximum level, with level info read
 * straight from kPvpRewards by stage.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public static partial class LevelHelper
{
    public static LevelInfo GetLevelInfo(byte stage)
    {
        return kPvpRewards[stage];
    }

    public static bool IsMaxLevelExp(byte stage, uint attempted)
    {
        // True only at the max level with exactly its MaxExp.
        return stage == GameContext.Config.MaxLevel && attempted == GetLevelInfo(GameContext.Config.MaxLevel).MaxExp;
    }

    public static bool IsMaxLevel(byte stage)
    {
        return stage == GameContext.Config.MaxLevel;
    }
}
