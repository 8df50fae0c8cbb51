/*
 * Keeps a list of Pokemon2 entries for this shop record.
 */
using System.Collections.Generic;

public partial class ShopItemInfo2
{
    private List<Pokemon2> _entries;
}
