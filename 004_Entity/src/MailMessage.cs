/*
 * Represents a mail with text, sender details, read and collection flags, and attachments.
 * Attachments are made of item stacks, pokemon ids, equipment template ids and four amounts of
 * money, experience and honor. The constructor fills the three collections with empty ones, which
 * AttachmentCount depends on, and HasAttachment is derived from that count.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Dalnolio.Utilities;
using System;
using System.Collections.Generic;

public class MailMessage : IMail<string>, IEntity
{
    /// <summary>
    /// Holds the last value computed by AttachmentCount and is -1 before the first read.
    /// </summary>
    private int m_AttachmentCount = -1;

    #region Properties

    public ulong Id { get; set; }
    public bool IsClientEntity { get; private set; }
    public string Title { get; set; }
    public string Content { get; set; }
    public Dictionary<string, TemplateWithCount> Items { get; set; }
    public List<string> Pokemons { get; set; }
    public List<string> PlayerEquipmentTemplates { get; set; }

    public uint RealMoney { get; set; }
    public ulong GameMoney { get; set; }
    public uint Exp { get; set; }
    public uint Honor { get; set; }

    public string MailType { get; set; }
    public SenderType SenderType { get; set; }
    public string Sender { get; set; }

    public DateTime SendTime { get; set; }
    public bool HasRead { get; set; }
    public bool HasGetAttachment { get; set; }

    public bool HasAttachment
    {
        get
        {
            return AttachmentCount > 0;
        }
    }

    public int AttachmentCount
    {
        get
        {
            // This is recomputed on every read. Each collection entry counts once, and each
            // nonzero amount counts once whatever its size, so 2 pokemons, 1 item stack and
            // GameMoney 500 give 4. Setting any collection property to null makes this throw.
            this.m_AttachmentCount =Pokemons.Count
                                + Items.Count
                                + PlayerEquipmentTemplates.Count
                                + (Exp > 0 ? 1 : 0)
                                + (GameMoney > 0 ? 1 : 0)
                                + (RealMoney > 0 ? 1 : 0)
                                + (Honor > 0 ? 1 : 0);

            return this.m_AttachmentCount;
        }
    }
    #endregion

    #region Constructors

    public MailMessage()
    {
        Items = new Dictionary<string, TemplateWithCount>();
        Pokemons = new List<string>();
        PlayerEquipmentTemplates = new List<string>();
    }
    #endregion
}
