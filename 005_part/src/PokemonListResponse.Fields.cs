/*
 * Holds the list of Pokemon2 records this response carries, in order.
 */
using System.Collections.Generic;

public partial class PokemonListResponse
{
    private List<Pokemon2> charms;
}
