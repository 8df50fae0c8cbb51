/*
 * Wraps a BigFlags value behind IFlagHolder. Because the constructor is private, instances come
 * only from FromFlags, which wraps a given value, or CreateEmpty, which wraps new BigFlags(0).
 * Both ToIntArray and HasFlag pass straight through to the wrapped value.
 */
using Dalnolio.Utilities;

public class FlagSet2 : IEntity, IFlagHolder
{
    #region Fields

    private readonly BigFlags m_Bits;

    #endregion

    #region Properties

    public bool IsClientEntity { get; private set; }

    #endregion

    #region Constructors

    FlagSet2(BigFlags bits)
    {
        this.m_Bits = bits;
    }
    #endregion

    #region Public Methods

    public int[] ToIntArray()
    {
        return m_Bits.ToIntArray();
    }

    public static FlagSet2 FromFlags(BigFlags playerFlags)
    {
        return new FlagSet2(playerFlags);
    }

    public static FlagSet2 CreateEmpty()
    {
        return new FlagSet2(new BigFlags(0));
    }

    public bool HasFlag(int bit)
    {
        // Any range check on bit is left to BigFlags.Get.
        return this.m_Bits.Get(bit);
    }

    #endregion
}
