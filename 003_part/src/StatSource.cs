public partial class StatSource<T0> : GameContext
    where T0 : Equipment
{
    /// <summary>
    /// Reads fc with no null fallback, unlike PokemonBagCheck.
    /// </summary>
    public uint FirstField { get { return fc.JoinInFightPointLimit; } }
    public ushort SecondField { get { return fc.MemberCount; } }
    /// <summary>
    /// Fixed at 20 for every instance.
    /// </summary>
    public uint Limit { get { return 20; } }
}
