/*
 * Keeps the Pokemon2 records that an update carries, in list order.
 */
using System.Collections.Generic;

public partial class PokemonListUpdate
{
    private List<Pokemon2> pokemons;
}
