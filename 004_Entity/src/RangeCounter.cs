/// <summary>
/// A mutable holder for a start, a count and a tick value, all zero after construction.
/// </summary>
public class RangeCounter
{
    #region Properties

    public int Start { get; set; }
    public int Count { get; set; }
    public long Ticks { get; set; }

    #endregion

    #region Constructors

    public RangeCounter()
    {
    }

    #endregion
}
