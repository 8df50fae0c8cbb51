using System.Collections.Generic;

public partial class ArenaShopState
{
    private ArenaShop mShop;

    /// <summary>
    /// Honor price by item template id. The game's real prices are not in this code; these are plain
    /// stand-in values.
    /// </summary>
    private static readonly Dictionary<string, uint> kArenaShopPrices = new Dictionary<string, uint>
    {
        { "ArenaItem1", 100 },
        { "ArenaItem2", 200 },
        { "ArenaItem3", 300 },
    };

    private uint CostOfBuyItemInArenaShop(string templateId)
    {
        return kArenaShopPrices[templateId];
    }
}
