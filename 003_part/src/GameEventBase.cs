/// <summary>
/// Spend events per player: game-money delta as long, real-money delta as int.
/// </summary>
public interface GameEventBase
{
    void FireConsumeGameMoneyEvent(IPlayer player, long delta);

    void FireConsumeRealMoneyEvent(IPlayer player, int delta);
}
