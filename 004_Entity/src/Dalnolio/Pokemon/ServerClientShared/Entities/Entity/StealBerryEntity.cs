/*
 * Describes a single berry steal by tree id, player, time and count. The record subclass adds the
 * player's name, and both classes carry the Serializable attribute.
 */
namespace Dalnolio.Pokemon.ServerClientShared.Entities.Entity
{
    using System;
    [Serializable]
    public class StealBerryEntity
    {
        public UInt64 TreeId
        {
            get; set;
        }

        public Guid PlayerId
        {
            get; set;
        }

        public DateTime StealTime
        {
            get; set;
        }

        public byte Count
        {
            get; set;
        }
    }

    [Serializable]
    public class StealBerryRecordEntity : StealBerryEntity
    {
        public String PlayerName
        {
            get; set;
        }
    }
}
