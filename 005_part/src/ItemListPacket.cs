/*
 * Exposes a list of PlayerRecord items. The getter returns the stored list itself, so edits made
 * through it change this packet.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.QueryCurrency })]
public partial class ItemListPacket : ResponseBase
{
    public ItemListPacket()
    {
    }
    
    public List<PlayerRecord> Items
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
