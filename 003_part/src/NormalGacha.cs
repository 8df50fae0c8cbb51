/*
 * Works out how a normal gacha of count pulls is paid: with gacha items where the player has
 * enough, otherwise with the items held plus game money for each missing pull. Both values are
 * computed on first read and cached, so later inventory changes are not seen.
 */
using System;

public partial class NormalGacha : GachaStrategy
{
    private int count;
    private int itemCount = -1;
    private long decreaseGameMoney = -1L;

    public NormalGacha(ItemInventory player, int count)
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
            // Zero counts as uncached, so a player holding none is looked up again on each read.
            if (itemCount > 0)
            {
                return itemCount;
            }
            itemCount = count;
            if (!HasEnoughGachaItem)
            {
                if (mPlayer.Items.ContainsKey(Config.NormalGachaItemTemplateId))
                {
                    itemCount = mPlayer.Items[Config.NormalGachaItemTemplateId].Count;
                }
                else
                {
                    itemCount = 0;
                }
            }
            return itemCount;
        }
    }

    private ulong GameMoneyCost
    {
        get
        {
            if (decreaseGameMoney < 0L)
            {
                // For example, count 10 with 3 items held charges the game money for 7 pulls.
                decreaseGameMoney = (count - UsableItemCount) * GachaStrategy.GameMoneyCostPerNormalGacha;
            }
            return (ulong) decreaseGameMoney;
        }
    }
}
