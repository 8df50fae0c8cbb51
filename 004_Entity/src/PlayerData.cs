/*
 * Groups a player's state into typed parts, plus a gold amount and a byte-keyed tally. The
 * constructor creates an empty instance of every part, so each reference property stays non-null
 * until a caller replaces it.
 */
using System.Collections.Generic;

public class PlayerData
{
    #region Properties

    public RoomState Core { get; set; }
    public ValuePair Totals { get; set; }
    public ResourceCounters Inventory { get; set; }
    public KeyCountMap Equipment { get; set; }
    public TaskList Skills { get; set; }
    public RecordList Settings { get; set; }
    public ulong Gold { get; set; }
    /// <summary>
    /// Starts empty, so a byte that was never recorded has no entry rather than a zero value.
    /// </summary>
    public Dictionary<byte, int> Tally { get; set; }

    #endregion

    #region Constructors

    public PlayerData()
    {
        Core = new RoomState();
        Totals = new ValuePair();
        Inventory = new ResourceCounters();
        Equipment = new KeyCountMap();
        Skills = new TaskList();
        Settings = new RecordList();
        Tally = new Dictionary<byte, int>();
    }

    #endregion
}
