/*
 * Exposes a list of ScoreRecord entries. The getter returns the stored list itself, so edits made
 * through it change the packet.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.TopChallenge })]
public partial class EntryListPacket : ResponseBase
{
    public EntryListPacket()
    {
    }
    
    public List<ScoreRecord> Items
    {
        get
        {
            return this.items;
        }
        set
        {
            this.items = value;
        }
    }
}
