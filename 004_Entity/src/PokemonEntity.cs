/*
 * Defines Pokemon2, one Pokemon's stored data: level, sex, experience, template, per-slot skill
 * levels, effort attributes, generation counters and times, and flags. PokemonExtraInfo is a
 * separate holder of level and a few stats. CreateDefault gives an empty skill list, which callers
 * fill before using UpdateSkillLevel.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public class Pokemon2 : IEntity, IPokemon
{
    private bool _IsClientEntity;

    public Guid Id
    {
        get;set;
    }

    public bool IsClientEntity
    {
        get
        {
            return this._IsClientEntity;
        }
        set
        {
            this._IsClientEntity = value;
        }
    }

    public byte Level
    {
        get;set;
    }

    /// <summary>
    /// true 雄性，false 雌性
    /// </summary>
    public bool IsMale
    {
        get;set;
    }

    public uint Exp
    {
        get;set;
    }

    public String TemplateId
    {
        get;set;
    }

    public List<byte> SkillLevels
    {
        get;set;
    }

    /// <summary>
    /// Adds one to the level at the given slot. The slot must be below SkillLevels.Count, or List
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public void UpdateSkillLevel(byte skillPositionNum)
    {
        this.SkillLevels[skillPositionNum] += 1;
    }        

    public PokemonAttribute EffortAttributes
    {
        get;set;
    }        

    public DateTime GeneratePokemonTime
    {
        get; set;
    }

    public byte GeneratePokemonCount
    {
        get; set;
    }

    public byte CanGeneratePokemonCount
    {
        get; set;
    }

    public bool IsLock
    {
        get; set;
    }

    public uint PokemonFightPoint
    {
        get;set;
    }

    public bool SecondGeneration
    {
        get;set;
    }

    public static Pokemon2 CreateDefault()
    {
        Pokemon2 entity = new Pokemon2();
        entity.SkillLevels = new List<byte>();
        return entity;
    }


    public bool Variant
    {
        get;set;
    }


    /// <summary>
    /// Writes into the existing EffortAttributes object rather than creating one, so that property
    /// must be assigned first. CreateDefault leaves it unset.
    /// </summary>
    public void SetEffortAttributes(uint hp,uint attack,uint defense,uint spatk,uint apdef,uint speed)
    {
        this.EffortAttributes.Hp = hp;
        this.EffortAttributes.Attack = attack;
        this.EffortAttributes.Defense = defense;
        this.EffortAttributes.SpAtk = spatk;
        this.EffortAttributes.SpDef = apdef;
        this.EffortAttributes.Speed = speed;
    }

    public DateTime CreateTime
    {
        get; set;
    }

    public bool ForbiddenWonder
    {
        get; set;
    }

}


public class PokemonExtraInfo
{
    public uint Hp
    {
        get;set;
    }

    public uint Attack
    {
        get;set;
    }

    public byte Level
    {
        get;set;
    }

    public uint Defense
    {
        get;set;
    }

    public int SpecialModifier
    {
        get;set;
    }

    public uint Speed
    {
        get;set;
    }
}
