/*
 * Mirrors the normal gacha pricing for rare draws, using the rare gacha item and charging real
 * money for each pull that items don't cover. Item count and cost are computed on first read and
 * cached, so later inventory changes are not reflected.
 */
using System;

public partial class RareGacha : GachaStrategy
{
    private int count;
    private int itemCount = -1;
    private long decreaseRealMoney = -1L;

    public RareGacha(ItemInventory player, int count)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }
        mPlayer = player;
        this.count = count;
    }

    private int UsableItemCount
    {
        get
        {
            // A cached 0 is recomputed on every read, and only positive counts stick.
            if (itemCount > 0)
            {
                return itemCount;
            }
            itemCount = count;
            if (!HasEnoughGachaItem)
            {
                if (mPlayer.Items.ContainsKey(Config.RareGachaItemTemplateId))
                {
                    itemCount = mPlayer.Items[Config.RareGachaItemTemplateId].Count;
                }
                else
                {
                    itemCount = 0;
                }
            }
            return itemCount;
        }
    }

    private uint RealMoneyCost
    {
        get
        {
            if (decreaseRealMoney < 0L)
            {
                // For example, count 5 with 2 items held charges 3 times the per-pull price.
                decreaseRealMoney = (count - UsableItemCount) * GachaStrategy.RealMoneyCostPerRareGacha;
            }
            return (uint) decreaseRealMoney;
        }
    }
}
