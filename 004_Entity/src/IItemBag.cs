/*
 * Describes an item bag entity with a jewel luck value, a string-keyed item map and a per-template
 * count lookup.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

/// <summary>
/// 物品背包
/// </summary>
public interface IItemBag : IEntity
{
    /// <summary>
    /// 宝珠升级的幸运值
    /// </summary>
    uint LevelUpJewelLuckPoint { get; set; }

    Dictionary<string, TemplateWithCount> Items { get; set; }

    int GetItemCount(string templateId);
}
