public partial class StatSource<T0>
{
    private IGuildInfo fc;

    /// <summary>
    /// Stores the given IGuildInfo in fc.
    /// </summary>
    public StatSource(IGuildInfo guild)
    {
        fc = guild;
    }
}
