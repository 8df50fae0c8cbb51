using Dalnolio.Pokemon.ServerClientShared.Definations;


public static partial class PokemonAttributeExtensions
{
    public static uint GetFightPoint(this IStatSource source)
    {
        PokemonAttribute pokemonAttribute = GetFightAttribute(source);
        return PokemonPowerCalculator.ComputeBasePower(pokemonAttribute);
    }

    public static uint GetBaseFightPoint(this IStatSource source)
    {
        PokemonAttribute pokemonAttribute = GetBaseAttribute(source);
        return PokemonPowerCalculator.ComputeBasePower(pokemonAttribute);
    }
}
