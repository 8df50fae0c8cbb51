/*
 * Wraps a BigFlags bit set as an entity; the private constructor makes the two factories, one
 * taking an existing set and one starting from BigFlags(0), the only way to create one.
 */
using Dalnolio.Utilities;

public class FlagSet : IEntity, IFlaggable
{
    private readonly BigFlags flags;

    public bool IsClientEntity { get; private set; }

    private FlagSet(BigFlags flags)
    {
        this.flags = flags;
    }

    public int[] GetFlagBits()
    {
        return this.flags.ToIntArray();
    }

    public static FlagSet FromFlags(BigFlags flags)
    {
        return new FlagSet(flags);
    }

    public static FlagSet CreateEmpty()
    {
        return new FlagSet(new BigFlags(0));
    }

    public void SetFlag(int bit, bool flag = true)
    {
        this.flags.Set(bit, flag);
    }

    public bool HasFlag(int bit)
    {
        return this.flags.Get(bit);
    }
}
