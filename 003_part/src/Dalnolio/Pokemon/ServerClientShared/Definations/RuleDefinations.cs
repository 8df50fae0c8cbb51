/*
 * Rule data: per-species stat ranges, relic level tables and relic constants, plus a string-keyed
 * cache that holds any ITemplate and casts it back on lookup. Callers store a template with
 * AddTemplateToCache and must ask FindTemplateFromCache for the same type they stored.
 */
using System.Collections.Generic;

namespace Dalnolio.Pokemon.ServerClientShared.Definations
{
    /// <summary>
    /// Each of the six stats has a max base, a min base and a buff value, all uint; GrowthRate and
    /// MaxLevel are bytes, so 0 to 255.
    /// </summary>
    public class PokemonSpecies
    {
        public byte GrowthRate { get; set; }
        public string Nickname { get; set; }
        public byte MaxLevel { get; set; }
        public uint HpMaxBase { get; set; }
        public uint HpMinBase { get; set; }
        public uint HpBuff { get; set; }
        public uint AttackMaxBase { get; set; }
        public uint AttackMinBase { get; set; }
        public uint AttackBuff { get; set; }
        public uint DefenseMaxBase { get; set; }
        public uint DefenseMinBase { get; set; }
        public uint DefenseBuff { get; set; }
        public uint SpAtkMaxBase { get; set; }
        public uint SpAtkMinBase { get; set; }
        public uint SpAtkBuff { get; set; }
        public uint SpDefMaxBase { get; set; }
        public uint SpDefMinBase { get; set; }
        public uint SpDefBuff { get; set; }
        public uint SpeedMaxBase { get; set; }
        public uint SpeedMinBase { get; set; }
        public uint SpeedBuff { get; set; }
    }

    /// <summary>
    /// The same six stats as doubles, unlike the uint fields of PokemonSpecies, so values can be
    /// fractional.
    /// </summary>
    public class StatBlock
    {
        public double Hp { get; set; }
        public double Attack { get; set; }
        public double Defense { get; set; }
        public double SpAtk { get; set; }
        public double SpDef { get; set; }
        public double Speed { get; set; }
    }

    public class RelicTemplate : ITemplate
    {
        public byte MaxLevel { get; set; }
        /// <summary>
        /// One row per relic level, indexed by the level.
        /// </summary>
        public List<RelicLevelAttribute> MaxAttribute { get; set; }
        public RelicKind LinkedRelic { get; set; }
    }

    public class RelicLevelAttribute
    {
        public uint AttributeA { get; set; }
        public uint AttributeB { get; set; }
        public uint FightPoint { get; set; }
    }

    /// <summary>
    /// The template cache behind GameContext.Resources, keyed by template id.
    /// </summary>
    public class PokemonTrainingSettingInfo
    {
        private readonly Dictionary<string, ITemplate> templates = new Dictionary<string, ITemplate>();

        public void AddTemplateToCache(string id, ITemplate template)
        {
            // Indexer assignment replaces any template already stored under id instead of
            // throwing.
            templates[id] = template;
        }

        public T FindTemplateFromCache<T>(string id) where T : ITemplate
        {
            // Throws KeyNotFoundException for an unknown id and InvalidCastException when the
            // stored template is not a T.
            return (T)templates[id];
        }
    }

    /// <summary>
    /// The game's real relic constants are not in this code; these are plain stand-in values.
    /// </summary>
    public static class GameConstants
    {
        /// <summary>
        /// Both are compile-time consts, so code in other assemblies keeps the values it was built
        /// with.
        /// </summary>
        public const uint RelicBase = 10;
        public const uint RelicFactor = 2;
    }
}
