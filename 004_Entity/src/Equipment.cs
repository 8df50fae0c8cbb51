/*
 * Holds one equipment item's state as a plain data entity: identity, template, enhance level,
 * relic experience, fight points, and keyed collections of random, fixed, relic and jewel data.
 * Nothing in the type assigns the dictionary properties, so they start null, and callers must set
 * FixedAttributes or RelicAttributes before using the helpers that touch them. The helpers change
 * entries in those dictionaries in place, and the only value computed here is the summed fight
 * point.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;              // 通用定义
using System.Collections.Generic;                                   // List<T>定义

public class Equipment : IEntity, IEquipment
{
    #region 装备基础属性
    private Guid m_Id;
    public Guid Id { get { return m_Id; } set { m_Id = value; } }

    private string m_TemplateId;
    public string TemplateId { get { return m_TemplateId; } set { m_TemplateId = value; } }

    private Byte m_EnhanceLevel;
    public Byte EnhanceLevel { get { return m_EnhanceLevel; } set { m_EnhanceLevel = value; } }

    private bool m_IsEquipped;
    public bool IsEquipped { get { return m_IsEquipped; } set { m_IsEquipped = value; } }

    private uint m_RelicExp;
    public uint RelicExp { get { return m_RelicExp; } set { m_RelicExp = value; } }

    private uint m_ProvideRelicExp;
    public uint ProvideRelicExp { get { return m_ProvideRelicExp; } set { m_ProvideRelicExp = value; } }

    private uint m_BaseFightPoint;
    public uint BaseFightPoint { get { return m_BaseFightPoint; } set { m_BaseFightPoint = value; } }

    private uint m_EnhanceFightPoint;
    public uint EnhanceFightPoint { get { return m_EnhanceFightPoint; } set { m_EnhanceFightPoint = value; } }

    /// <summary>
    /// Adds the two uint values under C#'s default unchecked arithmetic, so a base of 100 and an
    /// enhance of 250 give 350, and a sum past uint.MaxValue wraps around instead of throwing.
    /// </summary>
    public uint TotalFightPoint{get{return BaseFightPoint+EnhanceFightPoint;}}
    #endregion

    //装备随机属性
    private Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> m_PlayerEquipmentRandomAttributes;
    public Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> RandomAttributes { get { return m_PlayerEquipmentRandomAttributes; } set { m_PlayerEquipmentRandomAttributes = value; } }

    //装备固定属性
    private Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> m_PlayerEquipmentFixedAttributes;
    public Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> FixedAttributes { get { return m_PlayerEquipmentFixedAttributes; } set { m_PlayerEquipmentFixedAttributes = value; } }
    /// <summary>
    /// Overwrites both values of a fixed attribute that already exists and returns true. If type
    /// has no entry it returns false and adds nothing, so this method cannot create fixed
    /// attributes. The writes go through the indexer into the stored attribute object, so they
    /// change it in place. Throws if FixedAttributes is null.
    /// </summary>
    public bool UpdateFixedAttribute(EquipmentAttributeKind type, UInt16 baseAttributeValue, UInt16 enhanceAttributeValue)
    {
        if (!FixedAttributes.ContainsKey(type))
            return false;

        FixedAttributes[type].BaseAttributeValue = baseAttributeValue;
        FixedAttributes[type].EnhanceAttributeValue = enhanceAttributeValue;

        return true;
    }

	//圣物属性
	private Dictionary<string, RelicAttribute> m_RelicAttributes;
	public Dictionary<string, RelicAttribute> RelicAttributes { get { return m_RelicAttributes; } set { m_RelicAttributes = value; } }

	 /// <summary>
	 /// Dictionary.Add throws ArgumentException when templateId is already a key, so entries that
	 /// already exist have to go through UpdateRelicAttribute.
	 /// </summary>
	 public void AddRelicAttribute(string templateId, Byte level, UInt16 attributeValue)
 {
     RelicAttributes.Add(templateId, new RelicAttribute() { TemplateId = templateId, Level = level, AttributeValue = attributeValue });
 }

 /// <summary>
 /// An unknown templateId is ignored without any signal, whereas UpdateFixedAttribute reports the
 /// same case by returning false.
 /// </summary>
 public void UpdateRelicAttribute(string templateId, Byte level, UInt16 attributeValue)
	  {
    	if (!RelicAttributes.ContainsKey(templateId))
		         return;

	     RelicAttributes[templateId].Level = level;
     RelicAttributes[templateId].AttributeValue = attributeValue;
	  }


 /// <summary>
 /// Empties the dictionary instance itself, so any other holder of the same reference also sees it
 /// empty.
 /// </summary>
 public void ClearRelicAttributes()
 {
      RelicAttributes.Clear();
 }
	  //宝石列表
	private Dictionary<Byte, PlayerEquipmentJewelInfo> m_JewelList;
	public Dictionary<Byte, PlayerEquipmentJewelInfo> JewelList { get { return m_JewelList; } set { m_JewelList = value; } }

	/// <summary>
	/// Fixed at false here, while PlayerEntity keeps this flag in a settable field.
	/// </summary>
	public bool IsClientEntity
	{
		get { return false; }
	}
	
	/// <summary>
	/// Returns an item with every field at its default: Guid.Empty, null strings, zero counters and
	/// null dictionaries.
	/// </summary>
	public static Equipment CreateEquipment()
	 {
 		   return new Equipment();
	 }
}
