/*
 * A plain record of a numeric id, label, active flag, rank and owning Player, with no construction
 * logic, so Label and Owner start null.
 */
using System;

public class PlayerRecord
{
    #region Properties

    public ulong Id
    {
        get;
        set;
    }

    public String Label
    {
        get;
        set;
    }

    public bool IsActive
    {
        get;
        set;
    }

    public byte Rank
    {
        get;
        set;
    }

    public Player Owner
    {
        get;
        set;
    }

    #endregion
}
