using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class ItemInventoryHelper : GameContext
{
    public ItemInventoryHelper(GachaPlayer player)
    {
        if (!((IClientEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }
        mPlayer = player;
    }

    public ItemInfo HasEnoughItemById(string templateId)
    {
        return mPlayer.HasEnoughItem(templateId, 1);
    }

    public string GetItemName(FreeGachaPlayer freeGachaPlayer)
    {
        return freeGachaPlayer.ItemName;
    }
}
