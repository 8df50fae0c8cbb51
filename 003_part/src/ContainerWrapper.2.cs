public partial class ContainerWrapper<T>
    where T : IPlayer
{
    /// <summary>
    /// Record of T, where T must implement IPlayer.
    /// </summary>
    private IPlayerRecord<T> mRecord;
}
