/// <summary>
/// Two unsigned 64-bit values, Primary and Secondary, both zero after construction.
/// </summary>
public class ValuePair
{
    #region Properties

    public ulong Primary { get; set; }
    public ulong Secondary { get; set; }

    #endregion
}
