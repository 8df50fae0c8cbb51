/*
 * List of Pokemon2 items, the type ReadGroupEntry reads field by field.
 */
using System.Collections.Generic;

public partial class ItemListContainer
{
    private List<Pokemon2> _items;
}
