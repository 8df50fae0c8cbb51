/*
 * Stores the Pokemon2 items list, set through Items before round-tripping.
 */
using System.Collections.Generic;

public partial class TemplateAndItemsResponse
{
    private List<Pokemon2> _items;
}
