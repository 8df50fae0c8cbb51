/*
 * Folds an Equipment's attribute dictionaries into one PokemonAttribute by kind. The base total
 * reads only the fixed attributes' base values, while the fight total adds base and enhance values
 * from both fixed and random attributes. Both build a fresh PokemonAttribute and route each entry
 * through AddAttribute, which picks the matching member.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public static partial class PokemonAttributeExtensions
{
    /// <summary>
    /// The fixed attributes' base values, summed by kind.
    /// </summary>
    private static PokemonAttribute GetBaseAttribute(Equipment source)
    {
        PokemonAttribute attribute = new PokemonAttribute();
        foreach (KeyValuePair<EquipmentAttributeKind, PlayerEquipmentAttribute> pair in source.FixedAttributes)
        {
            AddAttribute(attribute, pair.Key, pair.Value.BaseAttributeValue);
        }
        return attribute;
    }

    /// <summary>
    /// Base plus enhance values of the fixed and random attributes, summed by kind.
    /// </summary>
    private static PokemonAttribute GetFightAttribute(Equipment source)
    {
        PokemonAttribute attribute = new PokemonAttribute();
        foreach (KeyValuePair<EquipmentAttributeKind, PlayerEquipmentAttribute> pair in source.FixedAttributes)
        {
            // Two ushorts add as an int of at most 65535 + 65535 = 131070, so the uint cast never
            // wraps.
            AddAttribute(attribute, pair.Key, (uint)(pair.Value.BaseAttributeValue + pair.Value.EnhanceAttributeValue));
        }
        // Random attributes add onto the same members, so fixed Attack 10+5 and random Attack 3+0
        // give Attack 18.
        foreach (KeyValuePair<EquipmentAttributeKind, PlayerEquipmentAttribute> pair in source.RandomAttributes)
        {
            AddAttribute(attribute, pair.Key, (uint)(pair.Value.BaseAttributeValue + pair.Value.EnhanceAttributeValue));
        }
        return attribute;
    }

    private static void AddAttribute(PokemonAttribute attribute, EquipmentAttributeKind kind, uint value)
    {
        // A kind outside the eight cases matches nothing and is dropped without error.
        switch (kind)
        {
            case EquipmentAttributeKind.Hp: attribute.Hp += value; break;
            case EquipmentAttributeKind.Attack: attribute.Attack += value; break;
            case EquipmentAttributeKind.Defense: attribute.Defense += value; break;
            case EquipmentAttributeKind.SpAtk: attribute.SpAtk += value; break;
            case EquipmentAttributeKind.SpDef: attribute.SpDef += value; break;
            case EquipmentAttributeKind.Speed: attribute.Speed += value; break;
            case EquipmentAttributeKind.Critical: attribute.Critical += value; break;
            case EquipmentAttributeKind.AvoidCritical: attribute.AvoidCritical += value; break;
        }
    }
}
