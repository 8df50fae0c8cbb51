/*
 * Plain property bags with no logic, grouping ids, counts, names, template ids, flags and times;
 * they only carry values between the code that fills them and the code that reads them.
 */
using System;

namespace Dalnolio.Pokemon.ServerClientShared.Definations
{
    // Payload types used only by packet files that import this namespace. The code uses no member
    // of the first three.

    public class StatusRecord
    {
    }

    public class PrizeRecord
    {
    }

    public class OwnerRecord
    {
    }

    /// <summary>
    /// Three ints with no range checks; any value, negative included, is stored as is.
    /// </summary>
    public class EventCategory
    {
        public int Id { get; set; }
        public int Count { get; set; }
        public int Extra { get; set; }
    }

    public class ItemEntry
    {
        /// <summary>
        /// Id is a Guid while Type, LightRarityLevel and Level are bytes, so each of those is 0 to
        /// 255.
        /// </summary>
        public Guid Id { get; set; }
        public byte Type { get; set; }
        public int Count { get; set; }
        public string TemplateId { get; set; }
        public byte LightRarityLevel { get; set; }
        public byte Level { get; set; }
        public bool IsReforged { get; set; }
        /// <summary>
        /// CreateTime is a full DateTime; BinaryStream carries a DateTime only as whole Unix
        /// seconds.
        /// </summary>
        public DateTime CreateTime { get; set; }
    }

    public class IdNamePair
    {
        /// <summary>
        /// UlongId is a 64-bit number, unlike the Guid ids of the other records.
        /// </summary>
        public ulong UlongId { get; set; }
        public string Name { get; set; }
    }

    public class UintPairRecord
    {
        public uint PokemonId { get; set; }
        public uint Slot { get; set; }
        public bool IsValidated { get; set; }
        public bool IsGenerator { get; set; }
    }

    public class UintBytePair
    {
        public string TemplateId { get; set; }
        public byte LightRarityLevel { get; set; }
        public byte EquipmentType { get; set; }
        public byte Level { get; set; }
        public bool IsReforged { get; set; }
        /// <summary>
        /// Count here is uint, unlike the int Count of ItemEntry, so it cannot go negative.
        /// </summary>
        public uint Count { get; set; }
    }

    public class GroupMemberMemoryData
    {
        public Guid MemberId { get; set; }
        public uint FightPoint { get; set; }
        public int Point { get; set; }
        public int InvicibleEndTurn { get; set; }
        public int BeforeChangedBuffEndTurn { get; set; }
        public int MemberBuffEndTurn { get; set; }
        public string Name { get; set; }
        public string AvatarIconId { get; set; }
        public DateTime AvatarIconUpLoadTime { get; set; }
    }

    public class GachaSpecialItemInfo
    {
        public Guid PlayerId { get; set; }
        public string PlayerName { get; set; }
        public string TemplateId { get; set; }
    }
}
