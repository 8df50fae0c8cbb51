public class StatSource<T0> : GameContext
    where T0 : IStatSource
{
    public uint FirstField { get { return fc.__n5af0acca57065538ce20fc86; } }
    public ushort SecondField { get { return fc.__nd3bff2f46df9d97c71c9e1e2; } }
    /// <summary>
    /// The limit is a constant 20 and does not depend on either stored value.
    /// </summary>
    public uint Limit { get { return 20; } }
}
