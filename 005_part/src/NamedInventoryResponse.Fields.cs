/*
 * Holds Pokemon2 summaries; ReadGroupEntry shows their field order.
 */
using System.Collections.Generic;

public partial class NamedInventoryResponse
{
    private List<Pokemon2> pokemonSummaries;
}
