/*
 * Serializable data for one tree watering: who watered which tree and when, plus a subclass adding
 * the player's name, the type stored in BerryTreeHistory's watered list.
 */
using System;

namespace Dalnolio.Pokemon.ServerClientShared.Entities.Entity
{
    [Serializable]
    public class WaterTreeEntity
    {
        public WaterTreeEntity() { }

        public System.Guid PlayerId { get; set; }
        public ulong TreeId { get; set; }
        public DateTime WaterTime { get; set; }
    }

    [Serializable]
    public class WaterTreeRecordEntity : WaterTreeEntity
    {
        public WaterTreeRecordEntity() : base() { }

        public string PlayerName { get; set; }
    }
}
