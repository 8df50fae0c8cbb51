public class PokemonBagCheck<T0> : GameContext
    where T0 : __nddb2ee5d167e3970d20fedf3
{
    public uint FirstValue
    {
        // A null jj reads as zero here.
        get { return jj?.__n5af0acca57065538ce20fc86 ?? 0; }
    }

    public uint SecondValue
    {
        get { return (uint)(jj?.__nd3bff2f46df9d97c71c9e1e2 ?? 0); }
    }

    public bool WouldExceedBag(int by)
    {
        // This is true only when the bag would overflow. Filling it exactly, such as 5 held plus 1
        // in 6 cells, passes.
        return ji.Pokemons.Count + by > ji.PokemonBagCellCount;
    }
}
