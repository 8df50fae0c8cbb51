/*
 * Holds a list of entries and a dictionary from Guid to string. Both getters return the stored
 * collections themselves, so edits made through them change the packet, and the two are never
 * checked against each other.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.GroupHistoryNotify })]
public partial class GuidNamePacket : ResponseBase
{
    
    private System.Collections.Generic.Dictionary<System.Guid, string> names;
    
    public System.Collections.Generic.List<Pokemon2> Entries
    {
        get
        {
            return this.entries;
        }
        set
        {
            this.entries = value;
        }
    }
    
    public System.Collections.Generic.Dictionary<System.Guid, string> Names
    {
        get
        {
            return this.names;
        }
        set
        {
            this.names = value;
        }
    }
}
