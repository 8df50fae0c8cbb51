public partial class PokemonBagCheck<T0>
{
    private T0 jj;
    private PokemonBag ji;

    /// <summary>
    /// Stores guild in jj and bag in ji unchanged.
    /// </summary>
    public PokemonBagCheck(T0 guild, PokemonBag bag)
    {
        jj = guild;
        ji = bag;
    }
}
