/*
 * Extension methods that score an Equipment as one power number with
 * PokemonPowerCalculator.ComputeBasePower, using GetFightAttribute for GetFightPoint and
 * GetBaseAttribute for GetBaseFightPoint.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;


public static partial class PokemonAttributeExtensions
{
    public static uint GetFightPoint(this Equipment source)
    {
        PokemonAttribute pokemonAttribute = GetFightAttribute(source);
        return PokemonPowerCalculator.ComputeBasePower(pokemonAttribute);
    }

    public static uint GetBaseFightPoint(this Equipment source)
    {
        PokemonAttribute pokemonAttribute = GetBaseAttribute(source);
        return PokemonPowerCalculator.ComputeBasePower(pokemonAttribute);
    }
}
