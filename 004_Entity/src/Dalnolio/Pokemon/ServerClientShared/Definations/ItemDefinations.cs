/*
 * Item data shapes: a template id with an int count, and a shop entry of byte slot, template id
 * and sold flag that ArenaShopItemInfo inherits unchanged.
 */
namespace Dalnolio.Pokemon.ServerClientShared.Definations
{
    public enum AccessPlayerEntityItem
    {
    }

    public enum SenderType
    {
    }

    public class TemplateWithCount
    {
        public string TemplateId { get; set; }
        public int Count { get; set; }
    }

    public class ShopItemInfo
    {
        public byte Slot { get; set; }
        public string TemplateId { get; set; }
        public bool HaveBeenSold { get; set; }
    }

    public class ArenaShopItemInfo : ShopItemInfo
    {
    }
}
