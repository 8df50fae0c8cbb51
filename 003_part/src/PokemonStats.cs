/*
 * Handles per-Pokemon logic over the provider entity and species data: experience gain with levels
 * capped by the trainer, clamped effort changes, fight point recalculation reported to the
 * PlayerState, and availability checks. Each fight point recomputation first fills
 * cachedPokemonAttribute for a level and then calls UpdateFightPoint, which reads only that cache.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using System.Linq;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PokemonStats : GameContext
{
    /// <summary>
    /// Last attributes from GetAttributeForLevel; UpdateFightPoint reads it, so it must be assigned
    /// before each call.
    /// </summary>
    PokemonAttribute cachedPokemonAttribute;

    public Pokemon2 PokemonInstance => _provider;

    public byte GetGrowthRate()
    {
        return _staticData.GrowthRate;
    }

    /// <summary>
    /// 更新精靈的技能等級。
    /// </summary>
    public void ApplySkillUpdate(byte skillLevel, out byte isUpdated)
    {
        _provider.UpdateSkillLevel(skillLevel);
        // Always reports an update after calling UpdateSkillLevel.
        isUpdated = 1;
    }

    public bool HasNickname()
    {
        return !string.IsNullOrEmpty(_staticData.Nickname);
    }

    /// <summary>
    /// 取得該精靈目前最大的等級。
    /// </summary>
    /// <param name="trainer"></param>
    /// <returns></returns>
    private byte GetMaxPokemonLevel(IPlayer trainer)
    {
        // Example: trainer level 20 and species MaxLevel 30 cap the Pokemon at 20.
        return Math.Min(trainer.Level,
            _staticData.MaxLevel);
    }

    /// <summary>
    /// 幫精靈加上新的經驗值。
    /// </summary>
    public void GainExperience(IPlayer trainer, uint exp, PlayerState player, out int oldFightPoint, out int newFightPoint, out uint addExp, out byte levelUpCount)
    {
        oldFightPoint = 0;
        newFightPoint = 0;
        levelUpCount = 0;

        var originalExp = exp;

        // From here exp is the whole pool, including progress already stored on the Pokemon.
        exp += _provider.Exp;


        var maxLevel = GetMaxPokemonLevel(trainer);
        var oldPokemonLevel = _provider.Level;
        // 計算出精靈將會從此經驗值升到幾等。
        while (exp != 0)
        {
            // 目前升級到下一等所需要的經驗值。
            var requireExp = LevelHelper.GetLevelInfo(_provider.Level).MaxExp;

            // 目前的累積經驗值不夠升到下一等級，離開迴圈。
            if (exp <= requireExp)
            {
                // Leftover progress toward the next level; exp reaching its requirement exactly is
                // stored without levelling.
                _provider.Exp = exp;
                // 已用盡已累積經驗值。
                exp = 0;
                break;
            }
            else
            {
                // 已等級來說，已夠升到下一等級。
                exp -= requireExp;


                // 若已達到上限等級。
                if (_provider.Level >= maxLevel)
                {
                    // At the cap the bar is stored full and the surplus stays in exp. Example: at
                    // the cap with 0 stored, gaining 150 when 100 is required leaves exp 50, so
                    // addExp is 100.
                    _provider.Exp = requireExp;
                    break;
                }

                // 升等至下一等級。
                _provider.Level += 1;
                // 把精靈目前的經驗值歸零。
                _provider.Exp = 0;
            }
        }

        // 若為升等，則更新精靈的戰鬥力。
        if (_provider.Level > oldPokemonLevel)
        {
            // Example: level 1 with 30 stored gains 100, needing 50 then 200: it reaches level 2
            // with 80 stored, giving levelUpCount 1 and addExp 100.
            levelUpCount = (byte)(_provider.Level - oldPokemonLevel);
            // The gain is computed after the level has already changed, from attributes at the new
            // level.
            player.TryAddFightPokemon(_provider.Id, CalculateLevelUpFightPointGain(oldPokemonLevel, _provider.Level), out oldFightPoint, out newFightPoint);
        }

        // Only experience absorbed into levels or the stored bar counts; the surplus at the level
        // cap is excluded.
        addExp = originalExp - exp;
    }

    /// <summary>
    /// 計算努力值尚未達到上限的項目數量。
    /// </summary>
    public byte CountMaxedEffortAttributes()
    {
        // Counts attributes strictly below MaxEffortAttribute, meaning those that can still grow;
        // maxed ones are not counted.
        byte count = 0;

        if (_provider.EffortAttributes.Hp < GameContext.Config.MaxEffortAttribute)
        {
            count++;
        }

        if (_provider.EffortAttributes.Attack < GameContext.Config.MaxEffortAttribute)
        {
            count++;
        }

        if (_provider.EffortAttributes.Defense < GameContext.Config.MaxEffortAttribute)
        {
            count++;
        }

        if (_provider.EffortAttributes.SpAtk < GameContext.Config.MaxEffortAttribute)
        {
            count++;
        }

        if (_provider.EffortAttributes.SpDef < GameContext.Config.MaxEffortAttribute)
        {
            count++;
        }

        if (_provider.EffortAttributes.Speed < GameContext.Config.MaxEffortAttribute)
        {
            count++;
        }

        return count;
    }

    /// <summary>
    /// 依照精靈目前的等級重新計算戰鬥力，並更新玩家的戰鬥力。
    /// </summary>
    public void RecalculateFightPoint(PlayerState player, out int oldFightPoint, out int newFightPoint)
    {
        // Captured before UpdateFightPoint overwrites the stored value, so the difference can be
        // reported.
        var oldPokemonFightPoint = _provider.PokemonFightPoint;

        cachedPokemonAttribute = this.GetAttributeForLevel(_provider.Level);

        UpdateFightPoint();

        // The difference can be negative if the new attributes give less power.
        player.TryAddFightPokemon(_provider.Id, (int)(_provider.PokemonFightPoint - oldPokemonFightPoint), out oldFightPoint, out newFightPoint);
    }

    /// <summary>
    /// 依照此隻精靈的各項數值來計算戰鬥力。
    /// </summary>
    private void UpdateFightPoint()
    {
        // Replaces the stored fight point using the cached attributes.
        _provider.PokemonFightPoint = PokemonPowerCalculator.ComputeTeamPower(cachedPokemonAttribute.Hp, cachedPokemonAttribute.Attack, cachedPokemonAttribute.Defense, cachedPokemonAttribute.SpAtk, cachedPokemonAttribute.SpDef, cachedPokemonAttribute.Speed, GetGrowthRate(), _provider.SkillLevels);
    }

    public void AddEffortChanges(PokemonAttributeChanges changes)
    {
        // Each sum is clamped separately, so a large negative change drops only that attribute to
        // 0.
        _provider.SetEffortAttributes(
            clampEffort(_provider.EffortAttributes.Hp+ changes.Hp),
            clampEffort(_provider.EffortAttributes.Attack+ changes.Attack),
            clampEffort(_provider.EffortAttributes.Defense+ changes.Defense),
            clampEffort(_provider.EffortAttributes.SpAtk+ changes.SpAtk),
            clampEffort(_provider.EffortAttributes.SpDef+ changes.SpDef),
            clampEffort(_provider.EffortAttributes.Speed+ changes.Speed)
        );
    }

    private uint clampEffort(long effort)
    {
        // Example with MaxEffortAttribute 100: -15 becomes 0 and 130 becomes 100.
        effort = effort < 0 ? 0 : effort;
        effort = effort > GameContext.Config.MaxEffortAttribute ? GameContext.Config.MaxEffortAttribute : effort;
        return (uint)effort;
    }

    /// <summary>
    /// 精靈升等後，計算戰鬥力的增加量。
    /// </summary>
    private int CalculateLevelUpFightPointGain(uint oldLevel, uint newLevel)
    {
        // Returns 0 without touching the cache or the stored fight point when the level did not
        // rise.
        if (newLevel <= oldLevel)
        {
            return 0;
        }

        // Read before UpdateFightPoint replaces it.
        var oldFightPoint = _provider.PokemonFightPoint;

        cachedPokemonAttribute = this.GetAttributeForLevel(newLevel);

        UpdateFightPoint();

        return (int)(_provider.PokemonFightPoint - oldFightPoint);
    }

    internal bool IsMale()
    {
        return _provider.IsMale;
    }

    /// <summary>
    /// Returns the same value as IsMale.
    /// </summary>
    internal bool IsMaleCheck()
    {
        return _provider.IsMale;
    }

    internal bool IsVariant()
    {
        return _provider.Variant;
    }

    internal bool IsUnavailableAt(DateTime now)
    {
        // Locked Pokemon are unavailable whether or not they are resting.
        return _provider.IsLock || IsResting(now);
    }

    private bool IsResting(DateTime now)
    {
        // Males never rest; others rest for RestTimeInHours after GeneratePokemonTime. Example:
        // generated at 10:00 with 6 hours gives available again at exactly 16:00, because the
        // check is strict.
        if (_provider.IsMale)
        {
            return false;
        }

        return _provider.GeneratePokemonTime.AddHours(GameContext.Config.RestTimeInHours) > now;
    }

    /// <summary>
    /// Static form of IsUnavailableAt with the same rule, for a Pokemon2 without a PokemonStats
    /// wrapper.
    /// </summary>
    internal static bool IsUnavailableFor(Pokemon2 pokemon, DateTime now)
    {
        return pokemon.IsLock || IsPokemonResting(pokemon, now);
    }

    private static bool IsPokemonResting(Pokemon2 pokemon, DateTime now)
    {
        if (pokemon.IsMale)
        {
            return false;
        }

        return pokemon.GeneratePokemonTime.AddHours(GameContext.Config.RestTimeInHours) > now;
    }

    internal bool CanGenerateMore()
    {
        // False once the generated count equals the allowed count.
        return _provider.CanGeneratePokemonCount > _provider.GeneratePokemonCount;
    }
}
