public partial class RelicBonus
{
    private Equipment CurrentPokemon;

    /// <summary>
    /// Stores the given Equipment in CurrentPokemon.
    /// </summary>
    public RelicBonus(Equipment equipment)
    {
        CurrentPokemon = equipment;
    }
}
