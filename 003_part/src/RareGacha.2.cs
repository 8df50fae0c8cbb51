public partial class RareGacha
{
    private ItemInventory mPlayer;

    public override bool HasEnoughGachaItem
    {
        get { return mPlayer.HasEnoughItem(Config.RareGachaItemTemplateId, count) != null; }
    }

    /// <summary>
    /// Charges real money, never game money: decreaseGameMoney is always 0 here.
    /// </summary>
    public override void Gacha(PlayerState playerOperator, out ulong decreaseGameMoney)
    {
        decreaseGameMoney = 0;
        uint realMoneyCost = RealMoneyCost;
        int usedItemCount = UsableItemCount;
        if (usedItemCount > 0)
        {
            mPlayer.Items[Config.RareGachaItemTemplateId].Count -= usedItemCount;
        }
        if (realMoneyCost > 0)
        {
            // RealMoneyCost goes in as both of the first two arguments, with the default reason; a
            // zero cost skips the call.
            playerOperator.ConsumeRealMoney(realMoneyCost, realMoneyCost, MoneyChangeReason.Default);
        }
    }
}
