public partial class ContainerWrapper<T> : GameContext
{
    public ContainerWrapper(ShopCostRecord<T> record)
    {
        if (!((IClientEntity)record).IsClientEntity)
        {
            throw new System.InvalidOperationException(TextResources.InvalidEntityType);
        }
        mRecord = record;
    }
}
