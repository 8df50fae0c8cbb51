/// <summary>
/// Implements IAssertion with empty bodies, so money, tree and pokemon log calls are dropped.
/// GameContext installs it as the default GameLogger.
/// </summary>
internal class GameLogSink : IAssertion
{
    public GameLogSink()
    {
    }

    public void LogGameMoneyChange(System.Guid playerId, PlayerEntity player, GameMoneyType reason, long realDelta,
            long rawDelta, string additionalData)
    {
        // Nothing to do
    }

    public void LogRealMoneyChange(System.Guid playerId, PlayerEntity player, MoneyChangeReason reason, int realDelta,
            int rawDelta, string additionalData, string billId)
    {
        // Nothing to do
    }

    /// <summary>
    /// Returns true whatever the condition, so assertions through this sink never fail and the
    /// message is ignored.
    /// </summary>
    public bool Assert(bool condition, string message)
    {
        return true;
    }

    public void LogTreeEvent(BerryTree entity, TreeEvents eventType)
    {
        // Nothing to do
    }

    public void LogPokemon(System.Guid playerId, System.Guid pokmeonId, string templateId,
            bool addOrRemove, LevelInfo reason)
    {
        // Nothing to do
    }
}
