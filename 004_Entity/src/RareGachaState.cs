/// <summary>
/// Holds rare gacha state: the last free draw time, a first-draw flag and an item name. It is built
/// only through Create because the constructor is private, and every member starts at its default.
/// </summary>
public class RareGachaState : IEntity, IRareGachaState
{
    #region Properties

    public System.DateTime LastFreeRareGachaTime { get; set; }
    public bool IsFirstRareGacha { get; set; }
    public string ItemName { get; set; }

    #endregion

    #region Constructors

    RareGachaState()
    {
    }

    #endregion

    #region Public Methods

    public static RareGachaState Create()
    {
        RareGachaState status = new RareGachaState();

        return status;
    }

    #endregion

    #region Implementation of IEntity

    public bool IsClientEntity { get; set; }

    #endregion
}
