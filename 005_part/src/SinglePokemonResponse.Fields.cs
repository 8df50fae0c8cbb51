public partial class SinglePokemonResponse
{
    /// <summary>
    /// One Pokemon2 held as this response's only body value.
    /// </summary>
    private Pokemon2 charm;
}
