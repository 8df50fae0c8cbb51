public partial class ItemQuantityResponse
{
    /// <summary>
    /// A byte-backed EventKind, held under the name player.
    /// </summary>
    private EventKind player;
}
