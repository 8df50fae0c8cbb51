/*
 * Static slots for the game config and the template cache.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class GameContext
{
    private static IGameConfig generalSetting;
    private static PokemonTrainingSettingInfo pokemonTrainingSetting;
}
