/*
 * Keeps item stacks keyed by template id, plus a luck-point counter. The constructor is private,
 * so outside code must go through Create, which supplies the empty dictionary that every method
 * reads. AddItem creates or grows a stack, GetItemCount returns its count or zero, and
 * HasEnoughItem returns the stack itself when it covers a requested amount.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Dalnolio.Utilities;
using System.Collections.Generic;

public class ItemInventory: IEntity, IItemBag
{
    public uint LevelUpJewelLuckPoint { get; set; }
    public Dictionary<string, TemplateWithCount> Items { get; set; }
    #region Properties

    public bool IsClientEntity { get; set; }
    #endregion

    #region Constructors

    ItemInventory()
    {
    }

    #endregion

    #region Public Methods

    public void AddItem(string templateId, int count, AccessPlayerEntityItem reason)
    {
        // A new id gets a fresh stack. A known id has count added to its stored Count, so a stack
        // of 3 plus count 2 becomes 5, and a negative count lowers it.
        if (!Items.ContainsKey(templateId)) {
            Items.Add(
                templateId, new TemplateWithCount() { 
                TemplateId = templateId,
                Count = count
                });
        } else {
            TemplateWithCount existedItem = Items[templateId];
            existedItem.Count = existedItem.Count + count;
        }
    }
    public int GetItemCount(string templateId)
    {
        // Ids that are not present read as 0 instead of throwing.
        if (Items.ContainsKey(templateId)) {
            return Items[templateId].Count;
        } else {
            return 0;
        }
    } 

    /// <summary>
    /// The stack of templateId when it holds at least count items, else null.
    /// </summary>
    public TemplateWithCount HasEnoughItem(string templateId, int count)
    {
        TemplateWithCount item;
        // The returned stack is the one stored in Items, so changing its Count changes the
        // inventory.
        if (Items.TryGetValue(templateId, out item) && item.Count >= count) {
            return item;
        }
        return null;
    }

    #endregion

    public static ItemInventory Create()
    {
        ItemInventory shoppings = new ItemInventory();
        shoppings.Items = new Dictionary<string, TemplateWithCount>();
        return shoppings;
    }
}
