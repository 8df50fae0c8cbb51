/*
 * Formats an arena shop key from the configured server id and shop id.
 */
using System;

public static class ServerKeyFormatter
{
    public static String FormatServerGuid(Guid arenaShopId)
    {
        return String.Format(TextResources.ArenaShopUniqueIndexFormat, GameContext.Config.ServerId, arenaShopId);
    }
}
