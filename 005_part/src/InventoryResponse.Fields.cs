/*
 * Holds Pokemon2 records, each laid out as ReadGroupEntry reads them.
 */
using System.Collections.Generic;

public partial class InventoryResponse
{
    private List<Pokemon2> pokemonRecords;
}
