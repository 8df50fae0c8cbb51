/// <summary>
/// Default GameContext event hub. Its level-up and money-consumption fire methods have empty
/// bodies, so events raised through it go nowhere.
/// </summary>
public class PlayerEventHub : GameEventBase
{
    public PlayerEventHub()
    {
    }

    public void FireLevelUpPlayerEvent(IPlayer player)
    {
    }

    public void FireConsumeGameMoneyEvent(IPlayer player, long delta)
    {
    }

    public void FireConsumeRealMoneyEvent(IPlayer player, int delta)
    {
    }
}
