/*
 * Holds a creature list and an attribute map keyed by AttributeKey.
 */
using System.Collections.Generic;

public partial class PokemonDetailResponse
{
    private List<Pokemon2> charms;
    private Dictionary<AttributeKey, AttributeValue> skills;
}
