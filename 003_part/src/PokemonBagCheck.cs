public partial class PokemonBagCheck<T0> : GameContext
    where T0 : IGuildInfo
{
    /// <summary>
    /// Yields 0 when jj is null.
    /// </summary>
    public uint FirstValue
    {
        get { return jj?.JoinInFightPointLimit ?? 0; }
    }

    public uint SecondValue
    {
        // Gives 0 when jj is null.
        get { return (uint)(jj?.MemberCount ?? 0); }
    }

    /// <summary>
    /// True only when the count strictly exceeds the cell count: 8 + 2 against 10 cells passes.
    /// </summary>
    public bool WouldExceedBag(int by)
    {
        return ji.Pokemons.Count + by > ji.PokemonBagCellCount;
    }
}
