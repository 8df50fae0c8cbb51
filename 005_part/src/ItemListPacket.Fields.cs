/*
 * Holds PlayerRecord items, each read as login info plus a player block.
 */
using System.Collections.Generic;

public partial class ItemListPacket
{
    private List<PlayerRecord> items;
}
