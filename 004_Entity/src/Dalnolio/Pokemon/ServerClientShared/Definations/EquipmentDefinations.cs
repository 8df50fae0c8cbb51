/*
 * Equipment and relic data shapes: attribute kinds, an attribute's base and enhance values, jewel
 * slots and relic levels.
 */
namespace Dalnolio.Pokemon.ServerClientShared.Definations
{
    /// <summary>
    /// Named after the PokemonAttribute members, so equipment attributes sum into one by kind.
    /// </summary>
    public enum EquipmentAttributeKind
    {
        /// <summary>
        /// No explicit values, so Hp is 0 through AvoidCritical 7; reordering changes the Int32
        /// that BinaryStream writes for a kind.
        /// </summary>
        Hp,
        Attack,
        Defense,
        SpAtk,
        SpDef,
        Speed,
        Critical,
        AvoidCritical,
    }

    public enum EquipmentSlot
    {
    }

    public enum RelicKind
    {
    }

    public class PlayerEquipmentAttribute
    {
        public EquipmentAttributeKind Type { get; set; }
        /// <summary>
        /// Both values are ushort, 0 to 65535, and are summed per kind for fight totals.
        /// </summary>
        public ushort BaseAttributeValue { get; set; }
        public ushort EnhanceAttributeValue { get; set; }
    }

    public class PlayerEquipmentJewelInfo
    {
        public byte Position { get; set; }
        public bool IsOpened { get; set; }
        public string JewelItemId { get; set; }
    }

    public class RelicAttribute
    {
        public string TemplateId { get; set; }
        public byte Level { get; set; }
        public ushort AttributeValue { get; set; }
    }
}
