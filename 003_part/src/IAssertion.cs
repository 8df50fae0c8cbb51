/// <summary>
/// Declares an assertion check and logging of a player's game-money and real-money changes, each
/// with real and raw deltas.
/// </summary>
public interface IAssertion
{
    bool Assert(bool condition, string message);

    void LogGameMoneyChange(System.Guid playerId, PlayerEntity player, GameMoneyType reason, long realDelta,
            long rawDelta, string additionalData);

    void LogRealMoneyChange(System.Guid playerId, PlayerEntity player, MoneyChangeReason reason, int realDelta,
            int rawDelta, string additionalData, string billId);
}
