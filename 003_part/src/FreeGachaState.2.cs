public partial class FreeGachaState
{
    private ItemInventory GachaProvider;
    private RareGachaState Provider;

    public override bool HasEnoughGachaItem
    {
        // Ready when HasEnoughItem gives a non-null result for one rare gacha item.
        get { return GachaProvider.HasEnoughItem(Config.RareGachaItemTemplateId, 1) != null; }
    }

    /// <summary>
    /// Reads the item count and money cost before changing anything, then stamps the free time if
    /// ready, takes the items and charges the money; a zero count or cost skips that step.
    /// </summary>
    public override void Gacha(PlayerState playerOperator, out ulong decreaseGameMoney)
    {
        int itemCount = GetRareGachaItemCount();
        decreaseGameMoney = GetRequireMoolaCount();
        if (IsFreeRareGachaReady)
        {
            Provider.LastFreeRareGachaTime = NowServerTime;
        }
        if (itemCount > 0)
        {
            GachaProvider.Items[Config.RareGachaItemTemplateId].Count -= itemCount;
        }
        if (decreaseGameMoney > 0)
        {
            playerOperator.ConsumeDefaultGameMoney(decreaseGameMoney);
        }
    }
}
