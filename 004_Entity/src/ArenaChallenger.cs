/// <summary>
/// Holds one arena participant's honor, rank, last fight time and today's fight and bought-fight
/// counters as plain fields behind properties that store values unchecked. The constructor is
/// private, so instances come only from Create, which returns every field at its default: zero
/// counters, rank 0, DateTime.MinValue and IsClientEntity false.
/// </summary>
public class ArenaChallenger
    :IArenaState
    ,IEntity
{
    private uint honor ;
    private bool isClientEntity ;
    private int rank ;
    private System.DateTime lastFightTime ;
    /// <summary>
    /// Both daily counters are bytes, so they hold 0 to 255, and nothing here resets them.
    /// </summary>
    private byte fightCountOfToday ;
    private byte buyFightCountOfToday ;

    private ArenaChallenger ()
    { }

  public uint Honor
        { 
            get { return honor ; } 
            set 
            { 
                honor = value ; 
            }
        }

 

    /// <summary>
    /// False until the client marks the copy it holds.
    /// </summary>
    public bool IsClientEntity { get { return isClientEntity ; } set { isClientEntity = value ; } } 


    public int Rank { 
        get { return rank ; } 
        set 
        { 
            rank = value ;
        } 
    }

    public System.DateTime LastFightTime { 
        get { return lastFightTime ; } 
        set 
        {
            lastFightTime = value ;
        }
    }

    public byte FightCountOfToday {
        get => fightCountOfToday;
        set => fightCountOfToday = value;
    }

    public byte BuyFightCountOfToday {
        get => buyFightCountOfToday;
        set => buyFightCountOfToday = value;
    }
 
    public static ArenaChallenger Create ()
    {
        return new ArenaChallenger() ;
    }
}
