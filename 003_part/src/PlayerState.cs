/*
 * Tracks a player's currencies, fight power, boss-fight allowance, room membership and skills by
 * changing fields on playerData and playerEntity. The money methods adjust a balance, clamp
 * spending at zero, and log every change through GameLogger; spending also raises an EventHub
 * event. Two fight point totals are kept. Team changes add signed deltas to
 * playerEntity.FightPoint, while attribute and skill changes recompute
 * playerEntity.PlayerFightPoint from scratch through PokemonPowerCalculator. Boss-fight counters
 * reset the first time a query sees a new calendar day, so the query methods write state as well
 * as read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class PlayerState : GameContext
{
    #region Properties
    public byte Level
    {
        get 
        {
            return playerEntity.Level;
        }
    }
    public byte VipLevel
    {
        get
        {
            return playerEntity.VipLevel;
        }
    }
    public PlayerEntity PlayerData
    {
        get
        {
            return playerData;
        }
    }

    #endregion

    #region Money
    /// <summary>
    /// Credits the balance and logs amount and delta as positive values; unlike the spending path,
    /// no EventHub event is raised.
    /// </summary>
    public void AddRealMoney(uint amount, uint delta, MoneyChangeReason and_log_as_action_type, string additional_info = "", string extra_info = "")
    {
        PlayerEntity data = playerData;
        data.RealMoney += amount;
        GameLogger.LogRealMoneyChange(playerEntity.Id, playerData, and_log_as_action_type, (int)amount, (int)delta, additional_info, extra_info);
    }

    public void ConsumeRealMoney(uint amount,uint delta, MoneyChangeReason and_log_as_action_type, string additional_info = "", string extra_info = "")
    {
        // When the balance is short, it drops to zero instead of the call being refused, yet the
        // log and the event still carry the full requested amount: a balance of 30 and an amount
        // of 50 ends at 0 but logs -50.
        if (playerData.RealMoney >= amount)
        {
            playerData.RealMoney -= amount;
            GameLogger.LogRealMoneyChange(playerEntity.Id, playerData, and_log_as_action_type, -(int)amount, -(int)delta, additional_info, extra_info);
        }
        else
        {
            playerData.RealMoney = 0;
            GameLogger.LogRealMoneyChange(playerEntity.Id, playerData, and_log_as_action_type, -(int)amount, -(int)delta, additional_info, extra_info);
        }
        EventHub.FireConsumeRealMoneyEvent(playerEntity, -(int)amount);
    }

    /// <summary>
    /// Same pattern as AddRealMoney for the game currency, logging through LogGameMoneyChange with
    /// long values.
    /// </summary>
    public void AddGameMoney(ulong amount, ulong delta, GameMoneyType and_log_as_action_type, string additional_info = "")
    {
        PlayerEntity data = playerData;
        data.GameMoney += amount;
        GameLogger.LogGameMoneyChange(playerEntity.Id, playerData, and_log_as_action_type, (long)amount, (long)delta, additional_info);
    }

    public void ConsumeGameMoney(ulong amount, ulong delta, GameMoneyType and_log_as_action_type, string additional_info = "")
    {
        // Clamps to zero like ConsumeRealMoney: a balance of 100 and an amount of 150 leaves 0,
        // while -150 is logged and sent with the event.
        if (playerData.GameMoney >= amount)
        {
            playerData.GameMoney -= amount;
            GameLogger.LogGameMoneyChange(playerEntity.Id, playerData, and_log_as_action_type, -(long)amount, -(long)delta, additional_info);
        }
        else
        {
            playerData.GameMoney = 0;
            GameLogger.LogGameMoneyChange(playerEntity.Id, playerData, and_log_as_action_type, -(long)amount, -(long)delta, additional_info);
        }
        EventHub.FireConsumeGameMoneyEvent(playerEntity, -(long)amount);
    }

    #endregion

    #region Fight
    /// <summary>
    /// Maps fight points to a rank in steps of five: 0 to 4 gives 0, 12 gives 2, and 30 or more
    /// gives the top rank of 6.
    /// </summary>
    public byte GetRankByValue(byte fightPoint)
    {
        if (fightPoint < 5) return 0;
        if (fightPoint < 10) return 1;
        if (fightPoint < 15) return 2;
        if (fightPoint < 20) return 3;
        if (fightPoint < 25) return 4;
        if (fightPoint < 30) return 5;
        return 6;
    }

    /// <summary>
    /// Returns the fight point threshold of the rank after the given one, matching the steps in
    /// GetRankByValue: rank 2 gives 15, the score needed for rank 3. Ranks 5 and above give 30, and
    /// 255 wraps to 0 on increment and also falls to the default of 30.
    /// </summary>
    public byte GetNextTierValue(byte level)
    {
        switch (++level)
        {
            case 1:  return  5;
            case 2:  return 10;
            case 3:  return 15;
            case 4:  return 20;
            case 5:  return 25;
            case 6:  return 30;
            default: return 30;
        }
    }

    /// <summary>
    /// slot must be a valid index into pokemons, and the list must still hold the outgoing Pokemon,
    /// because it is read before the slot is reassigned. The team total moves by new minus old, so
    /// 120 replacing 100 adds 20 and delta is 20.
    /// </summary>
    public void ReplaceFightPokemon(byte slot, List<Pokemon2> pokemons, Pokemon2 newPokemon, out int delta)
    {
        Pokemon2 oldPokemon = pokemons[slot];
        playerData.UpdateFightPokemon(slot, newPokemon.Id);
        UpdateFightPoint((int)(newPokemon.PokemonFightPoint - oldPokemon.PokemonFightPoint),out delta);
    }

    /// <summary>
    /// Adds the newcomer's whole fight point to the team total and reports it as delta.
    /// </summary>
    public void AddFightPokemon(Pokemon2 newPokemon, out int delta)
    {
        playerData.AddFightPokemon(newPokemon.Id);
        UpdateFightPoint((int)newPokemon.PokemonFightPoint,out delta);
    }

    /// <summary>
    /// Does nothing and reports zeros unless pokemonId is already in FightPokemons. When it is
    /// present, old_fightpoint is added to the team total and echoed in fightPoint, while delta
    /// stays 0.
    /// </summary>
    public void TryAddFightPokemon(Guid pokemonId, int old_fightpoint, out int fightPoint, out int delta)
    {
        fightPoint = 0;
        delta = 0;
        if (!playerData.FightPokemons.Contains(pokemonId))
            return;

        fightPoint = old_fightpoint;
        ObtainPokemonFightpoint(old_fightpoint);
    }

    /// <summary>
    /// Team-total overload: the caller supplies the change instead of it being computed, and the
    /// change is passed back unchanged.
    /// </summary>
    private void UpdateFightPoint(int fightPointChange, out int delta)
    {
        delta = fightPointChange;
        ObtainPokemonFightpoint(delta);
    }

    private void ObtainPokemonFightpoint(int delta)
    {
        // Summing in long lets a negative delta subtract from the unsigned total: 300 plus -120
        // gives 180.
        playerEntity.FightPoint = (uint)((long)playerEntity.FightPoint + delta);
    }

    /// <summary>
    /// A GenerateRoomId of 0 means the player is in no room; IsNotInRoom is its exact negation.
    /// </summary>
    internal bool IsInRoom()
    {
        return playerData.GenerateRoomId != 0;
    }

    internal bool IsNotInRoom()
    {
        return playerData.GenerateRoomId == 0;
    }

    /// <summary>
    /// Passing 0 returns true for a player who is in no room.
    /// </summary>
    internal bool IsInRoomWithId(ulong generateRoomId)
    {
        return playerData.GenerateRoomId == generateRoomId;
    }

    internal Guid GetPlayerId()
    {
        return playerEntity.Id;
    }

    /// <summary>
    /// Cost grows linearly with prior quick fights at 20 per use: the first is free, and after 3
    /// uses the next costs 60.
    /// </summary>
    public uint GetQuickFightCost()
    {
        return ((uint)20 * playerData.UseQuickFightCount);
    }

    public int GetRemainingBossFights(DateTime now)
    {

        // Only the date part is compared, so any time on a later day triggers the reset below.
        DateTime arg_date = now.Date;
        DateTime last_fight_stage_boss_time = playerData.FightWithStageBossTime;
        // The first check on a new day clears the used count and stamps today's midnight, so later
        // calls on the same day skip this block.
        if (last_fight_stage_boss_time.Date < arg_date)
        {
            playerData.FightWithBossCount = 0;
            playerData.FightWithStageBossTime = arg_date;
        }

        // Unused free fights, floored at zero, plus bought fights: with 5 free, 3 used and 2
        // bought the result is 4; with 7 used it is 2.
        int d = Config.FreeFightWithBossCount - playerData.FightWithBossCount;
        return (d > 0 ? d : 0) + playerData.UnusedBuyFightWithStageBossCount;
    }

    public int GetRemainingStageBossFights(ShopCostRecord record, DateTime arg_date)
    {
        DateTime day = arg_date.Date;
        DateTime last_fight_stage_boss_time = playerData.FightWithStageBossTime;
        // Same daily reset as GetRemainingBossFights; either method may be the one that performs
        // it.
        if (last_fight_stage_boss_time.Date < day)
        {
            playerData.FightWithBossCount = 0;
            playerData.FightWithStageBossTime = day;
        }

        // Only fights beyond the free allowance count against the record's cap: 5 free, 7 used and
        // a cap of 10 gives 8. The result goes negative if the excess exceeds the cap.
        int d = playerData.FightWithBossCount - Config.FreeFightWithBossCount;
        return record.MaxFightCount - (d > 0 ? d : 0);
    }
    /// <summary>
    /// 扣除pve次数
    /// </summary>
    public void ConsumeBossFight()
    {
        // Free fights are spent first, then bought ones. Taking a bought fight leaves
        // FightWithBossCount unchanged, so it does not raise the excess used by
        // GetRemainingStageBossFights. With neither left, the count still rises past the free
        // limit.
        if (playerData.FightWithBossCount < Config.FreeFightWithBossCount)
            playerData.FightWithBossCount++;
        else if (playerData.UnusedBuyFightWithStageBossCount > 0)
            playerData.UnusedBuyFightWithStageBossCount -= 1;
        else
            playerData.FightWithBossCount++;
    }

    public bool HasFightPokemon(Guid pokemonId)
    {
        return playerData.FightPokemons.Contains(pokemonId);
    }

    #endregion

    #region Skills
    /// <summary>
    /// Charges before learning. Because ConsumeGameMoney clamps at zero instead of refusing, the
    /// skill is added even when the balance is short, so any funds check belongs to the caller. The
    /// fight point is then recomputed to include the new skill.
    /// </summary>
    public void AddSkillWithCost(string skill, ulong cost)
    {
        ulong amount = cost;
        ulong delta = cost;
        ConsumeGameMoney(amount, delta, GameMoneyType.LearnSkill, "");
        playerData.AddOrUpdateSkill(skill);
        RefreshFightPoint();
    }

     public void ConsumeDefaultGameMoney(ulong money)
     {
         ConsumeGameMoney(money,money,GameMoneyType.Default, "");
     }

     /// <summary>
     /// Adds or updates the skill without charging and without recomputing the fight point;
     /// RefreshFightPoint has to follow for the total to reflect it.
     /// </summary>
     public void AddSkill(string skill)
     {
         playerData.AddOrUpdateSkill(skill);
     }

     /// <summary>
     /// Recomputes PlayerFightPoint from the current attributes and skills and discards the
     /// reported change.
     /// </summary>
     public void RefreshFightPoint()
     {
         int change;
         UpdateFightPoint(out change);
     }

     /// <summary>
     /// For each relic on the equipment, adds its value to the linked relic total when the
     /// equipment is equipped and subtracts it otherwise; values are narrowed to short before being
     /// passed on.
     /// </summary>
     private void ApplyRelicAttributes<T>(T source) where T : Equipment
     {
         foreach (RelicAttribute relicAttribute in source.RelicAttributes.Values)
         {
             RelicTemplate template = Resources.FindTemplateFromCache<RelicTemplate>(relicAttribute.TemplateId);
             if (source.IsEquipped)
                 ChangeRelic(template.LinkedRelic, (short)relicAttribute.AttributeValue);
             else
                 ChangeRelic(template.LinkedRelic, (short)-relicAttribute.AttributeValue);
         }
     }

     /// <summary>
     /// Each argument is a signed change added to the current stat through long, so negative values
     /// lower it: an Hp of 100 with hp -30 becomes 70. All eight stats are written together, then
     /// PlayerFightPoint is recomputed and its change returned.
     /// </summary>
     public void AddPlayerAttributes(int hp, int attack, int defense, int spAtk, int spDef, int speed, int critical, int avoidCritical, out int change)
     {
         PlayerEntity playerAttribute = playerData;
         uint MaxHP = (uint)((long)playerData.PlayerAttribute.Hp + hp);
         uint MaxAttack = (uint)((long)playerData.PlayerAttribute.Attack + attack);
         uint MaxDefence = (uint)((long)playerData.PlayerAttribute.Defense + defense);
         uint MaxSpecialAttack = (uint)((long)playerData.PlayerAttribute.SpAtk + spAtk);
         uint MaxSpecialDefence = (uint)((long)playerData.PlayerAttribute.SpDef + spDef);
         uint MaxSpeed = (uint)((long)playerData.PlayerAttribute.Speed + speed);
         uint MaxCriticalChance = (uint)((long)playerData.PlayerAttribute.Critical + critical);
         uint MaxEscapeChance = (uint)((long)playerData.PlayerAttribute.AvoidCritical + avoidCritical);
         playerAttribute.SetPlayerAttribute(MaxHP, MaxAttack, MaxDefence, MaxSpecialAttack, MaxSpecialDefence, MaxSpeed, MaxCriticalChance, MaxEscapeChance);
         UpdateFightPoint(out change);
     }

     /// <summary>
     /// Same as AddPlayerAttributes, with the changes taken from one PokemonAttributeChanges
     /// object; max receives the PlayerFightPoint change, not a maximum.
     /// </summary>
     public void ApplyAttributeChanges(PokemonAttributeChanges attribute, out int max)
     {
         PlayerEntity playerAttribute = playerData;
         uint MaxHP = (uint)((long)playerData.PlayerAttribute.Hp + attribute.Hp);
         uint MaxAttack = (uint)((long)playerData.PlayerAttribute.Attack + attribute.Attack);
         uint MaxDefence = (uint)((long)playerData.PlayerAttribute.Defense + attribute.Defense);
         uint MaxSpecialAttack = (uint)((long)playerData.PlayerAttribute.SpAtk + attribute.SpAtk);
         uint MaxSpecialDefence = (uint)((long)playerData.PlayerAttribute.SpDef + attribute.SpDef);
         uint MaxSpeed = (uint)((long)playerData.PlayerAttribute.Speed + attribute.Speed);
         uint MaxCriticalChance = (uint)((long)playerData.PlayerAttribute.Critical + attribute.Critical);
         uint MaxEscapeChance = (uint)((long)playerData.PlayerAttribute.AvoidCritical + attribute.AvoidCritical);
         playerAttribute.SetPlayerAttribute(MaxHP, MaxAttack, MaxDefence, MaxSpecialAttack, MaxSpecialDefence, MaxSpeed, MaxCriticalChance, MaxEscapeChance);
         UpdateFightPoint(out max);
     }

     public void ChangeRelic(RelicKind relic, short attributeValue)
     {
         playerData.ChangeRelics(relic, attributeValue);
     }

    /// <summary>
    /// Player-total overload: recomputes from attributes and skills instead of applying a delta.
    /// The difference is taken in uint and cast to int, which under default unchecked arithmetic
    /// still yields the signed drop, so going from 500 to 450 gives -50.
    /// </summary>
    private void UpdateFightPoint(out int change)
    {
        uint oldFightPoint = playerEntity.PlayerFightPoint;
        playerEntity.PlayerFightPoint = PokemonPowerCalculator.ComputePowerWithSkills(playerData.PlayerAttribute, playerData.PlayerSkills);
        change = (int)(playerEntity.PlayerFightPoint - oldFightPoint);
    }
    #endregion
}
