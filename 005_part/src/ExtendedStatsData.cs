/*
 * One stats class serves both JINGANBATTLE_START and JINGANBATTLE_INFO. It holds a header key, win
 * and loss counts, and signed rating, streak and rank values, and every accessor stores its value
 * unchanged.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.JINGANBATTLE_START, PacketCommand.JINGANBATTLE_INFO })]
public partial class ExtendedStatsData : ResponseBase
{
    private uint _wins;

    private uint _losses;

    // Rating, streak and rank are signed ints, so unlike Wins and Losses they can hold negative
    // values.
    private int _rating;

    private int _streak;

    private int _rank;

    public ExtendedStatsData()
    {
    }

    public AttributeKey Header
    {
        get { return _header; }
        set { _header = value; }
    }

    public uint Wins
    {
        get { return _wins; }
        set { _wins = value; }
    }

    public uint Losses
    {
        get { return _losses; }
        set { _losses = value; }
    }

    public int Rating
    {
        get { return _rating; }
        set { _rating = value; }
    }

    public int Streak
    {
        get { return _streak; }
        set { _streak = value; }
    }

    public int Rank
    {
        get { return _rank; }
        set { _rank = value; }
    }
}
