/*
 * Derives a Pokemon's stat block and attribute sets from species static data, effort values and
 * level, and recomputes fight point from attributes. Base and current values use only the species
 * numbers, while the level-based values also weigh effort by level. SetFightPointFrom writes its
 * result into the provider's stored fight point.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PokemonStats
{
    public StatBlock GetBaseStatBlock()
    {
        return this.BuildStatBlock(_staticData);
    }

    private StatBlock BuildStatBlock(PokemonSpecies staticData)
    {
        return new StatBlock
        {
            Hp = CalculateStatRatio(staticData.HpMaxBase, staticData.HpMinBase, staticData.HpBuff),
            Attack = CalculateStatRatio(staticData.AttackMaxBase, staticData.AttackMinBase, staticData.AttackBuff),
            Defense = CalculateStatRatio(staticData.DefenseMaxBase, staticData.DefenseMinBase, staticData.DefenseBuff),
            SpAtk = CalculateStatRatio(staticData.SpAtkMaxBase, staticData.SpAtkMinBase, staticData.SpAtkBuff),
            SpDef = CalculateStatRatio(staticData.SpDefMaxBase, staticData.SpDefMinBase, staticData.SpDefBuff),
            Speed = CalculateStatRatio(staticData.SpeedMaxBase, staticData.SpeedMinBase, staticData.SpeedBuff),
        };
    }

    /// <summary>
    /// Example: maxBase 100, minBase 10, buff 10000 give (250 + 20) * 10000 * 0.0001 = 270, so a
    /// buff of 10000 acts as a factor of 1.
    /// </summary>
    private double CalculateStatRatio(uint maxBase, uint minBase, uint buff)
    {
        return (maxBase * 2.5 + minBase * 2u) * buff * 0.0001;
    }

    public PokemonAttribute GetBaseAttribute()
    {
        return this.BuildBaseAttribute(_staticData);
    }

    public PokemonAttribute GetCurrentAttribute()
    {
        return this.BuildCurrentAttribute(_staticData);
    }

    /// <summary>
    /// Uses only the max bases; min bases and buffs play no part in the base attribute.
    /// </summary>
    public PokemonAttribute BuildBaseAttribute(PokemonSpecies staticData)
    {
        return new PokemonAttribute
        {
            Hp = CalculateBaseValue(staticData.HpMaxBase),
            Attack = CalculateBaseValue(staticData.AttackMaxBase),
            Defense = CalculateBaseValue(staticData.DefenseMaxBase),
            SpAtk = CalculateBaseValue(staticData.SpAtkMaxBase),
            SpDef = CalculateBaseValue(staticData.SpDefMaxBase),
            Speed = CalculateBaseValue(staticData.SpeedMaxBase),
        };
    }

    public PokemonAttribute BuildCurrentAttribute(PokemonSpecies staticData)
    {
        return new PokemonAttribute
        {
            Hp = CalculateCurrentValue(staticData.HpMaxBase, staticData.HpMinBase, staticData.HpBuff),
            Attack = CalculateCurrentValue(staticData.AttackMaxBase, staticData.AttackMinBase, staticData.AttackBuff),
            Defense = CalculateCurrentValue(staticData.DefenseMaxBase, staticData.DefenseMinBase, staticData.DefenseBuff),
            SpAtk = CalculateCurrentValue(staticData.SpAtkMaxBase, staticData.SpAtkMinBase, staticData.SpAtkBuff),
            SpDef = CalculateCurrentValue(staticData.SpDefMaxBase, staticData.SpDefMinBase, staticData.SpDefBuff),
            Speed = CalculateCurrentValue(staticData.SpeedMaxBase, staticData.SpeedMinBase, staticData.SpeedBuff),
        };
    }

    private uint CalculateBaseValue(uint maxBase)
    {
        // Example: maxBase 100 gives (250 + 60) * 200 = 62000; the cast drops any fraction.
        return (uint)((maxBase * 2.5 + 60d) * 200d);
    }

    private uint CalculateCurrentValue(uint maxBase, uint minBase, uint buff)
    {
        // Same sum as CalculateStatRatio without the 0.0001 scale, so 100, 10, 10000 give 2700000.
        return (uint)((maxBase * 2.5 + minBase * 2u) * buff);
    }

    private uint CalculateHpValue(uint maxBase, uint minBase, uint effort, uint level, uint buff)
    {
        // Effort weight rises with level as level * 0.01 + 0.02. Example: maxBase 100, minBase 10,
        // effort 0, level 10, buff 100: (200 + 50) * 10 * 0.17 = 425, plus 170 and 17 * 10 gives
        // 765, and 0.01 * 100 = 1 leaves 765.
        return (uint)(0.01 * buff * ((maxBase * 2u + minBase * 5u + effort * (level * 0.01 + 0.02)) * level * 0.17 + 170d + 17u * level));
    }

    private uint CalculateStatValue(uint maxBase, uint minBase, uint effort, uint level, uint buff)
    {
        // Same core as the HP formula, but with a flat 85 and no per-level term, so the HP example
        // inputs give 425 + 85 = 510.
        return (uint)(0.01 * buff * ((maxBase * 2u + minBase * 5u + effort * (level * 0.01 + 0.02)) * level * 0.17 + 85d));
    }

    /// <summary>
    /// 計算精靈拉到特定的等級之後，它的各項數值應該為多少。
    /// </summary>
    public PokemonAttribute GetAttributeForLevel(uint level)
    {
        // Uses the Pokemon's stored effort values and its own species data.
        return this.BuildAttributeForLevel(_staticData, level);
    }

    /// <summary>
    /// 計算精靈拉到特定的等級之後，它的各項數值應該為多少。
    /// </summary>
    public PokemonAttribute BuildAttributeForLevel(PokemonSpecies staticData,  uint level)
    {
        return new PokemonAttribute
        {
            Hp = CalculateHpValue(staticData.HpMaxBase, staticData.HpMinBase, _provider.EffortAttributes.Hp, level, staticData.HpBuff),
            Attack = CalculateStatValue(staticData.AttackMaxBase, staticData.AttackMinBase, _provider.EffortAttributes.Attack, level, staticData.AttackBuff),
            Defense = CalculateStatValue(staticData.DefenseMaxBase, staticData.DefenseMinBase, _provider.EffortAttributes.Defense, level, staticData.DefenseBuff),
            SpAtk = CalculateStatValue(staticData.SpAtkMaxBase, staticData.SpAtkMinBase, _provider.EffortAttributes.SpAtk, level, staticData.SpAtkBuff),
            SpDef = CalculateStatValue(staticData.SpDefMaxBase, staticData.SpDefMinBase, _provider.EffortAttributes.SpDef, level, staticData.SpDefBuff),
            Speed = CalculateStatValue(staticData.SpeedMaxBase, staticData.SpeedMinBase, _provider.EffortAttributes.Speed, level, staticData.SpeedBuff)
        };
    }

    /// <summary>
    /// 計算精靈拉到特定的努力值之後，它的各項數值應該為多少。
    /// </summary>
    public PokemonAttribute BuildAttributeFromValues(uint level, PokemonAttribute effortAttributes)
    {
        // Takes effort from the caller instead of the provider, so attributes can be computed for
        // effort values other than the stored ones.
        return new PokemonAttribute
        {
            Hp = CalculateHpValue(_staticData.HpMaxBase, _staticData.HpMinBase, effortAttributes.Hp, level, _staticData.HpBuff),
            Attack = CalculateStatValue(_staticData.AttackMaxBase, _staticData.AttackMinBase, effortAttributes.Attack, level, _staticData.AttackBuff),
            Defense = CalculateStatValue(_staticData.DefenseMaxBase, _staticData.DefenseMinBase, effortAttributes.Defense, level, _staticData.DefenseBuff),
            SpAtk = CalculateStatValue(_staticData.SpAtkMaxBase, _staticData.SpAtkMinBase, effortAttributes.SpAtk, level, _staticData.SpAtkBuff),
            SpDef = CalculateStatValue(_staticData.SpDefMaxBase, _staticData.SpDefMinBase, effortAttributes.SpDef, level, _staticData.SpDefBuff),
            Speed = CalculateStatValue(_staticData.SpeedMaxBase, _staticData.SpeedMinBase, effortAttributes.Speed, level, _staticData.SpeedBuff)
        };
    }

    /// <summary>
    /// 重新計算精靈戰鬥力。
    /// </summary>
    /// <returns></returns>
    public uint SetFightPointFrom(PokemonAttribute currentAttributes)
    {
        // Growth rate and the provider's skill levels feed into the power along with the six
        // attributes.
        var fightPoint = PokemonPowerCalculator.ComputeTeamPower(currentAttributes.Hp, currentAttributes.Attack,
                                         currentAttributes.Defense, currentAttributes.SpAtk,
                                         currentAttributes.SpDef, currentAttributes.Speed,
                                         this.GetGrowthRate(),
                                         _provider.SkillLevels);

        // Overwrites the stored fight point.
        _provider.PokemonFightPoint = fightPoint;

        return fightPoint;
    }
}
