using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

/// <summary>
/// 邮件
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IMail<T> : IEntity
{
    ulong Id { get; set; }
    string Title { get; set; }
    string Content { get; set; }
    Dictionary<string, TemplateWithCount> Items { get; set; }
    /// <summary>
    /// 发送的精灵
    /// </summary>
    List<T> Pokemons { get; set; }
    /// <summary>
    /// 发送的装备
    /// </summary>
    List<string> PlayerEquipmentTemplates { get; set; }
    /// <summary>
    /// 发送的钻石数量
    /// </summary>
    uint RealMoney { get; set; }
    /// <summary>
    /// 发送的金币数量
    /// </summary>
    ulong GameMoney { get; set; }
    /// <summary>
    /// 发送的经验值数量
    /// </summary>
    uint Exp { get; set; }
    /// <summary>
    /// 发送的荣誉值数量
    /// </summary>
    uint Honor { get; set; }
    /// <summary>
    /// 发送的邮件分类
    /// </summary>
    string MailType { get; set; }
    /// <summary>
    /// 发送者的名称
    /// </summary>
    string Sender { get; set; }
    /// <summary>
    /// 发送的时间
    /// </summary>
    System.DateTime SendTime { get; set; }
    /// <summary>
    /// 是否已读
    /// </summary>
    bool HasRead { get; set; }
    /// <summary>
    /// 是否领取物品
    /// </summary>
    bool HasGetAttachment { get; set; }

    /// <summary>
    /// 是否有附件
    /// </summary>
    bool HasAttachment { get; }

    /// <summary>
    /// 返回附件数量
    /// </summary>
    int AttachmentCount { get; }
}
