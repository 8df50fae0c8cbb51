using System;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Dalnolio.Pokemon.ServerClientShared;

public partial class GachaDraw : GachaStrategy
{
    public GachaDraw(ItemInventory player)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        Provider = player;
    }

    /// <summary>
    /// 取得抽稀佳公需要的道具數量。
    /// </summary>
    private int GetRareGachaItemCount()
    {
        // If enough Gacha Item, using Gacha item and cost 0 Moola.
        return HasEnoughGachaItem ? 1 : 0;
    }

    /// <summary>
    /// 取得抽稀佳公需要的月币數量。
    /// </summary>
    private ulong GetRequireMoolaCount()
    {
        return HasEnoughGachaItem ? 0 : GachaStrategy.RareGachaMoolaCost;
    }
}
