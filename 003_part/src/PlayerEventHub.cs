public class PlayerEventHub : GameEventBase
{
    public PlayerEventHub()
    {
    }

    public void FireLevelUpPlayerEvent(EventPlayer player)
    {
    }

    public void FireConsumeGameMoneyEvent(EventPlayer player, long delta)
    {
    }

    public void FireConsumeRealMoneyEvent(EventPlayer player, int delta)
    {
    }
}
