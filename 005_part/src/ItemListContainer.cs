/*
 * Response registered for ITEM_LIST that exposes a list of Pokemon2 entries through Items.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.ITEM_LIST })]
public partial class ItemListContainer : ResponseBase
{
    public List<Pokemon2> Items
    {
        get { return _items; }
        set { _items = value; }
    }
}
