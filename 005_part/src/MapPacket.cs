/*
 * Carries an int-keyed dictionary of EntryInfo values and a separate Count. Count is stored as
 * set, not taken from the dictionary, so the two can disagree.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.SyncChallengeSets })]
public partial class MapPacket : ResponseBase
{
    
    private int count;
    
    public Dictionary<int, EntryInfo> ValuesById
    {
        get
        {
            return this.valuesById;
        }
        set
        {
            this.valuesById = value;
        }
    }
    
    public int Count
    {
        get
        {
            return this.count;
        }
        set
        {
            this.count = value;
        }
    }
}
