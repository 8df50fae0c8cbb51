public partial class GachaDraw
{
    private ItemInventory Provider;

    public override bool HasEnoughGachaItem
    {
        // A non-null result from HasEnoughItem for one rare item means enough.
        get { return Provider.HasEnoughItem(Config.RareGachaItemTemplateId, 1) != null; }
    }

    /// <summary>
    /// Takes GetRareGachaItemCount items and charges GetRequireMoolaCount game money, skipping
    /// either when zero; the money amount also goes back to the caller.
    /// </summary>
    public override void Gacha(PlayerState playerOperator, out ulong decreaseGameMoney)
    {
        int itemCount = GetRareGachaItemCount();
        decreaseGameMoney = GetRequireMoolaCount();
        if (itemCount > 0)
        {
            Provider.Items[Config.RareGachaItemTemplateId].Count -= itemCount;
        }
        if (decreaseGameMoney > 0)
        {
            playerOperator.ConsumeDefaultGameMoney(decreaseGameMoney);
        }
    }
}
