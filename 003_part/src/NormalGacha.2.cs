public partial class NormalGacha
{
    private ItemInventory mPlayer;

    public override bool HasEnoughGachaItem
    {
        // Checks for count normal gacha items; a non-null result means enough.
        get { return mPlayer.HasEnoughItem(Config.NormalGachaItemTemplateId, count) != null; }
    }

    /// <summary>
    /// Hands GameMoneyCost back to the caller and charges it, and removes UsableItemCount normal
    /// items; a zero amount skips that step.
    /// </summary>
    public override void Gacha(PlayerState playerOperator, out ulong decreaseGameMoney)
    {
        decreaseGameMoney = GameMoneyCost;
        int usedItemCount = UsableItemCount;
        if (usedItemCount > 0)
        {
            mPlayer.Items[Config.NormalGachaItemTemplateId].Count -= usedItemCount;
        }
        if (decreaseGameMoney > 0)
        {
            playerOperator.ConsumeDefaultGameMoney(decreaseGameMoney);
        }
    }
}
