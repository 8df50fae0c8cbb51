using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PokemonStats
{
    private Pokemon2 _provider;
    private PokemonSpecies _staticData;

    public PokemonStats(Pokemon2 provider, PokemonSpecies staticData)
    {
        _provider = provider;
        _staticData = staticData;
    }

    /// <summary>
    /// Gives the creature amount experience, with the player's entity as its trainer.
    /// </summary>
    public void Apply(PlayerState player, uint amount)
    {
        int oldFightPoint, newFightPoint;
        uint addExp;
        byte levelUpCount;
        GainExperience(player.PlayerData, amount, player, out oldFightPoint, out newFightPoint, out addExp, out levelUpCount);
    }
}
