/*
 * Holds Pokemon keyed by id along with the number of bag cells. The private constructor leaves
 * Pokemons unset, so CreateDefault supplies the empty dictionary the other methods rely on.
 */
using System;
using System.Collections.Generic;

public class PokemonBag : IPokemonBag<Pokemon2>, IEntity
{
    private bool _IsClientEntity;

    private PokemonBag()
    {
    }

    public Dictionary<Guid,Pokemon2> Pokemons
    {
        get;set;
    }

    public bool IsClientEntity
    {
        get
        {
            return this._IsClientEntity;
        }
    }

    public bool DeletePokemon(Guid pokemonId)
    {
        return this.Pokemons.Remove(pokemonId);
    }

    public UInt16 PokemonBagCellCount
    {
        get;set;
    }

    public String PokemonBagExpandId
    {
        get;set;
    }

    public static PokemonBag CreateDefault()
    {
        PokemonBag entity = new PokemonBag();
        entity.Pokemons = new Dictionary<Guid, Pokemon2>();
        return entity;
    }

    /// <summary>
    /// Example: with 28 stored, 3 new and 30 cells, 31 &gt; 30 gives true. Filling the bag to
    /// exactly 30 gives false.
    /// </summary>
    public bool IsFull(int newPokemonCount)
    {
        return (this.Pokemons.Count + newPokemonCount) > this.PokemonBagCellCount;
    }
}
