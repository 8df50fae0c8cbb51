public abstract partial class GachaStrategy : GameContext
{
    public abstract bool HasEnoughGachaItem { get; }

    protected GachaStrategy()
    {
    }

    /// <summary>
    /// Subclasses perform the draw and report the game money taken through decreaseGameMoney.
    /// </summary>
    public abstract void Gacha(PlayerState playerOperator, out ulong decreaseGameMoney);
}
