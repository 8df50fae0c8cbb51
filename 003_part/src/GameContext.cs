/*
 * Holds static settings and services that subclasses reach through inherited properties: the game
 * config, training resources, logger and event hub. The static constructor installs a log sink and
 * an event hub whose methods have empty bodies, and the setters can replace either.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class GameContext
{
    private static IAssertion gameLogger;
    private static GameEventBase eventHub;

    static GameContext()
    {
        gameLogger = new GameLogSink();
        eventHub = new PlayerEventHub();
    }

    public static IGameConfig Config
    {
        get { return generalSetting; }
        set { generalSetting = value; }
    }

    public static PokemonTrainingSettingInfo Resources
    {
        get { return pokemonTrainingSetting; }
        set { pokemonTrainingSetting = value; }
    }

    public static IAssertion GameLogger
    {
        get { return gameLogger; }
        set { gameLogger = value; }
    }

    public static GameEventBase EventHub
    {
        get { return eventHub; }
        set { eventHub = value; }
    }

    public GameContext()
    {
    }
}
