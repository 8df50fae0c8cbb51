using System.Collections.Generic;

public static partial class LevelHelper
{
    /// <summary>
    /// Experience needed at each level. The game's real table is not in this code; these are plain
    /// stand-in values.
    /// </summary>
    private static readonly Dictionary<byte, LevelInfo> kPvpRewards = new Dictionary<byte, LevelInfo>
    {
        { 1, new LevelInfo { MaxExp = 100 } },
        { 2, new LevelInfo { MaxExp = 200 } },
        { 3, new LevelInfo { MaxExp = 300 } },
        { 4, new LevelInfo { MaxExp = 400 } },
        { 5, new LevelInfo { MaxExp = 500 } },
        { 6, new LevelInfo { MaxExp = 600 } },
        { 7, new LevelInfo { MaxExp = 700 } },
        { 8, new LevelInfo { MaxExp = 800 } },
        { 9, new LevelInfo { MaxExp = 900 } },
        { 10, new LevelInfo { MaxExp = 1000 } },
    };
}
