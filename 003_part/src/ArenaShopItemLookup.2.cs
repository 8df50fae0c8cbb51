using System.Collections.Generic;

public static partial class ArenaShopItemLookup
{
    /// <summary>
    /// Drop info by group. The game's real groups are not in this code; these are plain stand-ins.
    /// </summary>
    private static readonly Dictionary<byte, ChestDropInfo> kGroupDropInfo = new Dictionary<byte, ChestDropInfo>
    {
        { 1, new ChestDropInfo() },
        { 2, new ChestDropInfo() },
    };
}
