/*
 * Wraps a client-side item inventory and checks it for one unit of an item, and the constructor
 * rejects non-client entities. GetItemName ignores the inventory and reads the name from the given
 * gacha state.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class ItemInventoryHelper : GameContext
{
    public ItemInventoryHelper(ItemInventory player)
    {
        if (!((IEntity)player).IsClientEntity)
        {
            throw new InvalidOperationException(TextResources.InvalidEntityType);
        }
        mPlayer = player;
    }

    public TemplateWithCount HasEnoughItemById(string templateId)
    {
        return mPlayer.HasEnoughItem(templateId, 1);
    }

    public string GetItemName(RareGachaState freeGachaPlayer)
    {
        return freeGachaPlayer.ItemName;
    }
}
