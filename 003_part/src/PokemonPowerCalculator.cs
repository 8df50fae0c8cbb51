/*
 * Turns pokemon stats into one power number from a shared weighted sum, rounded up: hp 3, attack
 * and special attack 1.8, defense and special defense 1.5, speed 2. Single-pokemon power scales by
 * 0.5% per critical and avoid-critical point, team power by per-slot synthesis factors, and the
 * skill form adds 20 per unit of the summed dictionary values before scaling.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public static class PokemonPowerCalculator
{
    /// <summary>
    /// Indexed by slot, so count may be at most six.
    /// </summary>
    private static readonly double[] kPerParamtersOfSynthesis = { 0.001, 0.003, 0.006, 0.009, 0.012, 0.015 };
    
    public static uint ComputeBasePower(PokemonAttribute pokemonAttribute)
    {
        return (uint) Math.Ceiling((3 * pokemonAttribute.Hp + 1.8 * pokemonAttribute.Attack + 1.5 * pokemonAttribute.Defense + 1.8 * pokemonAttribute.SpAtk + 1.5 * pokemonAttribute.SpDef + 2 * pokemonAttribute.Speed) * (1 + pokemonAttribute.Critical * 0.005 + pokemonAttribute.AvoidCritical * 0.005));
    }

    public static uint ComputeTeamPower(uint hp, uint attack, uint defense, uint spAtk, uint spDef, uint speed, int count, 
        System.Collections.Generic.List<byte> isBasicPokemon)
    {
        var per = 1.0;
        for (var i = 0; i < count; ++i)
        {
            var c = 1;
            // A zero entry counts as 1. For example, entries 0 and 3 in the first two slots give 1
            // + 0.001 + 0.009 = 1.010.
            if (isBasicPokemon[i] == 0)
            {
                c = 1;
            }
            else
            {
                c = isBasicPokemon[i];
            }
            per += kPerParamtersOfSynthesis[i] * c;
        }
    
        return (uint) Math.Ceiling((3 * hp + 1.8 * attack + 1.5 * defense + 1.8 * spAtk + 1.5 * spDef + 2 * speed) * per);
    }

    public static uint ComputePowerWithSkills(PokemonAttribute pokemonAttribute, System.Collections.Generic.Dictionary<String, byte> attributes)
    {
        var addition = 0;
        foreach (var pair in attributes)
        {
            addition += pair.Value;
        }
        return (uint) Math.Ceiling((3 * pokemonAttribute.Hp + 1.8 * pokemonAttribute.Attack + 1.5 * pokemonAttribute.Defense + 1.8 * pokemonAttribute.SpAtk + 1.5 * pokemonAttribute.SpDef + 2 * pokemonAttribute.Speed + addition * 20) * (1 + pokemonAttribute.Critical * 0.005 + pokemonAttribute.AvoidCritical * 0.005));
    }
}
