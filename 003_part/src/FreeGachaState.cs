/*
 * Decides what a rare gacha draw costs at a fixed server time. The draw is free once the wait
 * since the last free draw has passed; otherwise it costs one gacha item if enough are held, else
 * FreeRareGachaMoolaCost.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Dalnolio.Pokemon.ServerClientShared;

public partial class FreeGachaState : GachaStrategy
{
    private DateTime NowServerTime;

    /// <summary>
    /// Both entities must be client entities; now is stored once, so readiness stays fixed for this
    /// object's lifetime.
    /// </summary>
    public FreeGachaState(ItemInventory gachaPlayer, RareGachaState freeGachaPlayer, DateTime now)
    {
        if (!((IEntity)gachaPlayer).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        if (!((IEntity)freeGachaPlayer).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        GachaProvider = gachaPlayer;
        Provider = freeGachaPlayer;
        NowServerTime = now;
    }

    /// <summary>
    /// 是否已到了可以免費抽稀佳公的時間。
    /// </summary>
    public bool IsFreeRareGachaReady => Provider.LastFreeRareGachaTime.AddSeconds(GameContext.Config.FreeRareGachaWaitSeconds) <= NowServerTime;

    /// <summary>
    /// 取得抽稀佳公需要的道具數量。
    /// </summary>
    private int GetRareGachaItemCount()
    {
        // Example: not ready with enough items gives 1, not ready without items gives 0, and ready
        // always gives 0.
        return !IsFreeRareGachaReady ? HasEnoughGachaItem ? 1 : 0 : 0;
    }

    /// <summary>
    /// 取得抽稀佳公需要的月币數量。
    /// </summary>
    private uint GetRequireMoolaCount()
    {
        // If enough Gacha Item, using Gacha item and cost 0 Moola.
        return !IsFreeRareGachaReady ? HasEnoughGachaItem ? 0 : GachaStrategy.FreeRareGachaMoolaCost : 0;
    }
}
