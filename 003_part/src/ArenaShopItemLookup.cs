public static partial class ArenaShopItemLookup
{
    /// <summary>
    /// Returns the group's drop info, or null when kGroupDropInfo has no entry.
    /// </summary>
    public static ChestDropInfo FindShopItem(byte group)
    {
        if (kGroupDropInfo.ContainsKey(group))
        {
            return kGroupDropInfo[group];
        }
        return null;
    }
}
