public partial class ContainerWrapper<T> : GameContext
{
    /// <summary>
    /// Stores the record only if its IEntity view reports a client entity, and throws otherwise.
    /// </summary>
    public ContainerWrapper(IPlayerRecord<T> record)
    {
        if (!((IEntity)record).IsClientEntity)
        {
            throw new System.InvalidOperationException(TextResources.InvalidEntityType);
        }
        mRecord = record;
    }
}
