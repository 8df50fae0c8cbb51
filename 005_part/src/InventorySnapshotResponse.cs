/*
 * Serializes a loot snapshot for LootBoxResult. The layout is timestamp, balance, score and tier,
 * then three counted groups of templates, requirements and rewards, then the cooldown. Every group
 * count is one byte. RewardListData derives from this class and reuses this body unchanged.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.LootBoxResult })]
public class InventorySnapshotResponse : ResponseBase
{
    // All three collections start empty because UnpackResponseBody adds to them directly.
    Dictionary<string, TemplateWithCount> mTemplates = new Dictionary<string, TemplateWithCount>();

    public Dictionary<string, TemplateWithCount> Templates
    {
        get { return mTemplates; }
        set { mTemplates = value; }
    }
    List<Pokemon2> mRequirements = new List<Pokemon2>();

    public List<Pokemon2> Requirements
    {
        get { return mRequirements; }
        set { mRequirements = value; }
    }

    List<AttributeValue> mRewards = new List<AttributeValue>();
    public List<AttributeValue> Rewards
    {
        get { return mRewards; }
        set { mRewards = value; }
    }

    ulong mTimestamp;
    public ulong Timestamp
    {
        get { return mTimestamp; }
        set { mTimestamp = value; }
    }

    uint mBalance;
    public uint Balance
    {
        get { return mBalance; }
        set { mBalance = value; }
    }

    uint mScore;
    public uint Score
    {
        get { return mScore; }
        set { mScore = value; }
    }

    byte mTier;
    public byte Tier
    {
        get { return mTier; }
        set { mTier = value; }
    }

    uint mCooldown;
    public uint Cooldown
    {
        get { return mCooldown; }
        set { mCooldown = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.Timestamp = reader.ReadUInt64();
        this.Balance = reader.ReadUInt32();
        this.Score = reader.ReadUInt32();
        this.Tier = reader.ReadByte();
        byte lootItemsCount = reader.ReadByte();
        for (int i = 0; i < lootItemsCount; ++i)
        {
            // Each template is rebuilt from its key and a count. The key becomes both the
            // dictionary key and the TemplateId, so a repeated key makes Add throw.
            string itemId = reader.ReadString();
            var twc = new TemplateWithCount();
            twc.TemplateId = itemId;
            twc.Count = reader.ReadInt32();

            this.Templates.Add(itemId, twc);
        }
        byte requirementsCount = reader.ReadByte();
        for (int i = 0; i < requirementsCount; ++i)
        {
            // Requirements are read with ReadGroupEntry and written with WritePokemon, so the
            // round trip depends on those two using one layout.
            this.Requirements.Add(PacketSerializers.ReadGroupEntry(reader));
        }
        byte rewardsCount = reader.ReadByte();
        for (int i = 0; i < rewardsCount; ++i)
        {
            Rewards.Add(PacketSerializers.ReadAttributeValue(reader));
        }
        // The cooldown comes after all three groups, so it is read last.
        this.Cooldown = reader.ReadUInt32();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.Timestamp);
        writer.Write(this.Balance);
        writer.Write(this.Score);
        writer.Write(this.Tier);
        writer.Write((byte)this.Templates.Count);
        // Only the key and Count are written, and the stored TemplateId is not. A value whose
        // TemplateId differs from its key comes back with the key as its id.
        foreach (KeyValuePair<string, TemplateWithCount> pair in this.Templates)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value.Count);
        }
        writer.Write((byte)this.Requirements.Count);
        foreach (Pokemon2 requirement in this.Requirements)
        {
            PacketSerializers.WritePokemon(writer, requirement);
        }
        writer.Write((byte)Rewards.Count);
        foreach (AttributeValue reward in Rewards)
        {
            PacketSerializers.WriteAttributeValue(writer, reward);
        }
        writer.Write(this.Cooldown);
    }
}
