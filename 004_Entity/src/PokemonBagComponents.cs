using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

/// <summary>
/// 个体精灵（有对应的模板）
/// </summary>
public interface IPokemon : IEntity
{
    /// <summary>
    /// The monster's own Id, which is also its key in IPokemonBag.Pokemons.
    /// </summary>
    Guid Id { get; set; }
    /// <summary>
    /// 精灵的等级
    /// </summary>
    byte Level { get; set; }

    bool IsMale { get; set; }
    uint Exp { get; set; }
    /// <summary>
    /// 精灵的模板Id
    /// </summary>
    string TemplateId { get; set; }

    /// <summary>
    /// 技能等级
    /// </summary>
    List<byte> SkillLevels { get; set; }

    /// <summary>
    /// 更新技能等级
    /// </summary>
    /// <param name="skillPositionNum"></param>
    void UpdateSkillLevel(byte skillPositionNum);

    PokemonAttribute EffortAttributes { get; set; }
    bool IsLock { get; set; }
    /// <summary>
    /// 上一次生成精灵的时间
    /// </summary>
    DateTime GeneratePokemonTime { get; set; }
    /// <summary>
    /// 已生成精灵的次数
    /// </summary>
    byte GeneratePokemonCount { get; set; }
    /// <summary>
    /// 还能生成精灵的次数
    /// </summary>
    byte CanGeneratePokemonCount { get; set; }
    /// <summary>
    /// 精灵本身带来的战斗力
    /// </summary>
    uint PokemonFightPoint { get; set; }
    /// <summary>
    /// 是否为第二次生成的精灵
    /// </summary>
    bool SecondGeneration { get; set; }

    bool Variant { get; set; }

    /// <summary>
    /// 设置精灵的6项努力值
    /// </summary>
    void SetEffortAttributes(uint hp, uint attack, uint defense, uint spatk, uint apdef, uint speed);

    DateTime CreateTime { get; set; }

    bool ForbiddenWonder { get; set; }
}

//用于存储玩家精灵的背包
public interface IPokemonBag<T> : IEntity
    where T : IPokemon
{
    Dictionary<Guid, T> Pokemons { get; set; }

    /// <summary>
    /// Returns false when the id is not in the bag.
    /// </summary>
    bool DeletePokemon(Guid pokemonId);

    ushort PokemonBagCellCount { get; set; }

    string PokemonBagExpandId { get; set; }

    /// <summary>
    /// Like IEquipmentBag.IsFull, checks space for the count about to be added.
    /// </summary>
    bool IsFull(int newPokemonCount);
}
