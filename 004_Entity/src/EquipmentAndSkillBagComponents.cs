using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

/// <summary>
/// TotalFightPoint is read-only; BaseFightPoint and EnhanceFightPoint are the stored parts it can
/// be built from.
/// </summary>
public interface IEquipment : IEntity
{
    Guid Id { get; set; }
    string TemplateId { get; set; }
    byte EnhanceLevel { get; set; }
    bool IsEquipped { get; set; }

    /// <summary>
    /// 目前已经拥有的经验值
    /// </summary>
    uint RelicExp { get; set; }

    /// <summary>
    /// 可以提供的经验值
    /// </summary>
    uint ProvideRelicExp { get; set; }

    /// <summary>
    /// 基础部分战力
    /// </summary>
    uint BaseFightPoint { get; set; }

    uint EnhanceFightPoint { get; set; }

    uint TotalFightPoint { get; }

    /// <summary>
    /// Keyed by attribute template id; AddRelicAttribute adds a key, and UpdateRelicAttribute
    /// changes one that exists.
    /// </summary>
    Dictionary<string, RelicAttribute> RelicAttributes { get; set; }

    void AddRelicAttribute(string templateId, byte level, ushort attributeValue);

    void UpdateRelicAttribute(string templateId, byte level, ushort attributeValue);

    /// <summary>
    /// 清空 RelicAttributes
    /// </summary>
    void ClearRelicAttributes();

    /// <summary>
    /// 宝珠列表
    /// </summary>
    Dictionary<byte, PlayerEquipmentJewelInfo> JewelList { get; set; }
}

/// <summary>
/// 装备栏
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IEquipmentBag<T> : IEntity
    where T : IEquipment
{
    /// <summary>
    /// Keyed by the equipment's own Id.
    /// </summary>
    Dictionary<Guid, T> Equipments { get; set; }

    /// <summary>
    /// The number of equipment slots; IsFull checks new items against it.
    /// </summary>
    ushort EquipmentBagCellCount { get; set; }

    string EquipmentBagExpandId { get; set; }

    /// <summary>
    /// 玩家用于锻造的工匠点
    /// </summary>
    uint FusionPoint { get; set; }

    /// <summary>
    /// 锻造的装备模板 Id，用于客户端展示
    /// </summary>
    string ForgeTemplateId { get; set; }

    /// <summary>
    /// 锻造的装备的随机属性 Key：装备的 commonTemplateId
    /// </summary>
    Dictionary<string, RelicAttribute> ForgeRelicAttributes { get; set; }

    /// <summary>
    /// 上次的刷新时间
    /// </summary>
    DateTime RefreshForgeTemplateTime { get; set; }

    /// <summary>
    /// 刷新锻造模板的次数
    /// </summary>
    byte RefreshForgeTemplateCount { get; set; }

    /// <summary>
    /// Takes the number of items about to be added, so a batch can be checked before any is added.
    /// </summary>
    bool IsFull(int newEquipmentCount);
}
