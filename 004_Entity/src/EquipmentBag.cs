/*
 * Holds a player's equipment bag: the owned equipment keyed by Guid, the cell capacity, an
 * expansion id, fusion points, and forge state made of the current forge template, its pending
 * random and relic attributes, and the refresh time and count. IsFull is the only logic here, and
 * the rest is plain storage. CreateEquipmentBag leaves every collection null and the capacity at
 * zero, so Equipments must be assigned before IsFull is called.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using System.Collections.Generic;

public class EquipmentBag : IEquipmentBag<Equipment>, IEntity
{
    #region Header
    //装备列表
    private Dictionary<Guid, Equipment> m_Equipments;
    public Dictionary<Guid, Equipment> Equipments { get { return m_Equipments; } set { m_Equipments = value; } }
    //背包的容量
    private UInt16 m_EquipmentBagCellCount;
    public UInt16 EquipmentBagCellCount { get { return m_EquipmentBagCellCount; } set { m_EquipmentBagCellCount = value; } }
    //背包扩展
    private string m_EquipmentBagExpandId;
    public string EquipmentBagExpandId { get { return m_EquipmentBagExpandId; } set { m_EquipmentBagExpandId = value; } }
    //炼金点数
    private UInt32 m_FusionPoint;
    public UInt32 FusionPoint { get { return m_FusionPoint; } set { m_FusionPoint = value; } }
    //锻炉模板ID
    private string m_ForgeTemplateId;
    public string ForgeTemplateId { get { return m_ForgeTemplateId; } set { m_ForgeTemplateId = value; } }
    //锻造随机属性
    private Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> m_ForgeRandomAttributes;
    public Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> ForgeRandomAttributes { get { return m_ForgeRandomAttributes; } set { m_ForgeRandomAttributes = value; } }
    //锻造圣物属性
    private Dictionary<String, RelicAttribute> m_ForgeRelicAttributes;
    public Dictionary<String, RelicAttribute> ForgeRelicAttributes { get { return m_ForgeRelicAttributes; } set { m_ForgeRelicAttributes = value; } }
    //刷新锻造模板时间
    private DateTime m_RefreshForgeTemplateTime;
    public DateTime RefreshForgeTemplateTime { get { return m_RefreshForgeTemplateTime; } set { m_RefreshForgeTemplateTime = value; } }
    //刷新锻造模板次数
    private byte m_RefreshForgeTemplateCount;
    public byte RefreshForgeTemplateCount { get { return m_RefreshForgeTemplateCount; } set { m_RefreshForgeTemplateCount = value; } }

    #endregion

    /// <summary>
    /// Reports whether adding newEquipmentCount items would go over capacity. With 28 items in 30
    /// cells, adding 2 gives 30 &gt; 30, which is false, while adding 3 gives 31 &gt; 30, which is
    /// true. The sum is computed in Int32 because Count is int and the UInt16 capacity widens to
    /// it. Passing 0 checks whether the bag is already over capacity.
    /// </summary>
    public bool IsFull(Int32 newEquipmentCount)
    {
        return Equipments.Count + newEquipmentCount > EquipmentBagCellCount;
    }

    public bool IsClientEntity
    {
        get { return false; }
    }

    /// <summary>
    /// The returned bag has zero cells, so IsFull(1) is true until EquipmentBagCellCount is set.
    /// </summary>
    public static EquipmentBag CreateEquipmentBag()
    {
        return new EquipmentBag();
    }
}
