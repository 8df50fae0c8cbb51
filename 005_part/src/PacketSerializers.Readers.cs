/*
 * Extension methods on IBinaryStream that rebuild game entities from a flat byte sequence, one
 * field after another, so a single wrong width or missing field shifts every read after it.
 * Several entities start from a factory such as Create or CreateDefault and are then filled field
 * by field; object initializers are used where their top-to-bottom evaluation already matches the
 * wire. Collections are preceded by a count, mostly one byte and so at most 255 entries, with
 * wider counts where noted. Readers nest, as ReadLoginInfo ends with a full ReadPlayerInfo block.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Dalnolio.Utilities;

/// <summary>
/// The readers whose writers are in PacketSerializers.cs, each reading the same fields in the same
/// order and at the same widths as its writer.
/// </summary>
internal static partial class PacketSerializers
{
    /// <summary>
    /// Initializer members are evaluated top to bottom, so the wire order is UInt64 Id, string
    /// Label, bool, byte Rank, then the whole player block.
    /// </summary>
    public static PlayerRecord ReadLoginInfo(this IBinaryStream reader)
    {
        return new PlayerRecord
        {
            Id = reader.ReadUInt64(),
            Label = reader.ReadString(),
            IsActive = reader.ReadBoolean(),
            Rank = reader.ReadByte(),
            Owner = reader.ReadPlayerInfo()
        };
    }
    public static FlagSet ReadIntArrayHolder(this IBinaryStream reader)
    {
        // A UInt16 count, so 0 to 65535 ints; a count of 2 reads 2 + 8 = 10 bytes in all.
        int[] values = new int[reader.ReadUInt16()];
        for (int i = 0; i < values.Length; i++)
            values[i] = reader.ReadInt32();
        // The whole int array goes to BigFlags.FromIntPairs, and that result goes to
        // FlagSet.FromFlags.
        return FlagSet.FromFlags(BigFlags.FromIntPairs(values));
    }
    public static Pokemon2 ReadGroupEntry(this IBinaryStream reader)
    {
        // Fields not read below keep what CreateDefault gave them.
        Pokemon2 value = Pokemon2.CreateDefault();
        value.Id = reader.ReadGuid();
        value.Level = reader.ReadByte();
        value.IsMale = reader.ReadBoolean();
        value.Exp = reader.ReadUInt32();
        value.TemplateId = reader.ReadString();
        // One count byte, then that many level bytes, each appended to SkillLevels after whatever
        // it already holds; a count of 2 followed by 5 and 7 adds those two levels.
        for (byte count = reader.ReadByte(); count > 0; count--)
            value.SkillLevels.Add(reader.ReadByte());
        value.EffortAttributes = reader.ReadPokemonAttribute();
        // Each DateTime here is one Int32 of Unix seconds, four bytes.
        value.GeneratePokemonTime = reader.ReadDateTime();
        value.GeneratePokemonCount = reader.ReadByte();
        value.CanGeneratePokemonCount = reader.ReadByte();
        value.IsLock = reader.ReadBoolean();
        value.PokemonFightPoint = reader.ReadUInt32();
        value.SecondGeneration = reader.ReadBoolean();
        // SecondGeneration and Variant are consecutive bools, one byte each.
        value.Variant = reader.ReadBoolean();
        value.CreateTime = reader.ReadDateTime();
        value.ForbiddenWonder = reader.ReadBoolean();
        return value;
    }
    public static Player ReadPlayerInfo(this IBinaryStream reader)
    {
        // Field order is fixed: Guid, bool, two strings, then level and exp; moving any line
        // misreads every later field.
        Player value = Player.Create();
        value.Id = reader.ReadGuid();
        value.IsMale = reader.ReadBoolean();
        value.TemplateId = reader.ReadString();
        value.Name = reader.ReadString();
        value.Level = reader.ReadByte();
        value.Exp = reader.ReadUInt32();
        value.VipLevel = reader.ReadByte();
        value.AvatarIconId = reader.ReadString();
        value.UploadAvatarTime = reader.ReadDateTime();
        value.Title = reader.ReadString();
        value.FightPoint = reader.ReadUInt32();
        value.GalleryPokemonCount = reader.ReadUInt32();
        value.PokemonCount = reader.ReadUInt32();
        value.ArenaRank = reader.ReadInt32();
        value.LastActiveTime = reader.ReadDateTime();
        value.FriendCount = reader.ReadInt32();
        value.PlayerFightPoint = reader.ReadUInt32();
        // Two guild ids are read: GuildId as a 16-byte Guid, and GuildUlongId as a UInt64 after
        // GuildName.
        value.GuildId = reader.ReadGuid();
        value.GuildName = reader.ReadString();
        // Three UInt64 values in a row: the guild's numeric id, then two contribution totals.
        value.GuildUlongId = reader.ReadUInt64();
        value.GuildContribution = reader.ReadUInt64();
        value.TotalGuildContributionOfHistory = reader.ReadUInt64();
        value.Num = reader.ReadUInt32();
        return value;
    }
    public static BerryTreeHistory ReadBerryTreeHistory(this IBinaryStream reader)
    {
        BerryTreeHistory value = new BerryTreeHistory();
        // Watered records come first, each a Guid, string, UInt64 and DateTime; a count byte of 0
        // reads none.
        for (byte count = reader.ReadByte(); count > 0; count--)
        {
            value.BeWateredHistory.Add(new WaterTreeRecordEntity
            {
                PlayerId = reader.ReadGuid(),
                PlayerName = reader.ReadString(),
                TreeId = reader.ReadUInt64(),
                WaterTime = reader.ReadDateTime()
            });
        }
        // A second count byte, then the stolen records, which add a trailing Count byte; counts 1
        // and 0 read one watered record and no stolen ones.
        for (byte count = reader.ReadByte(); count > 0; count--)
        {
            value.BeStolenHistory.Add(new StealBerryRecordEntity
            {
                PlayerId = reader.ReadGuid(),
                PlayerName = reader.ReadString(),
                TreeId = reader.ReadUInt64(),
                StealTime = reader.ReadDateTime(),
                Count = reader.ReadByte()
            });
        }
        return value;
    }
    public static ItemInventory ReadLevelUpReward(this IBinaryStream reader)
    {
        ItemInventory value = ItemInventory.Create();
        // The luck point comes before the item count.
        value.LevelUpJewelLuckPoint = reader.ReadUInt32();
        // The count is a full Int32, as WriteLevelUpReward writes it; items are keyed by TemplateId.
        for (int count = reader.ReadInt32(); count > 0; count--)
        {
            // TemplateId is read before Count; a zero or negative Int32 count reads no items.
            TemplateWithCount item = new TemplateWithCount { TemplateId = reader.ReadString(), Count = reader.ReadInt32() };
            value.Items.Add(item.TemplateId, item);
        }
        return value;
    }
    public static GameSettings ReadServerConfig(this IBinaryStream reader)
    {
        // A plain new GameSettings, unlike the factory-made entities; every field below is read in
        // this exact sequence.
        GameSettings value = new GameSettings();
        value.DefaultMinTime = reader.ReadDateTime();
        value.DefaultMaxTime = reader.ReadDateTime();
        value.MaxLevel = reader.ReadByte();
        value.PlayerTitleMaxLength = reader.ReadByte();
        // SendMessageCD is the record's only double, eight bytes; its neighbours are bytes and
        // Int32s.
        value.SendMessageCD = reader.ReadDouble();
        value.RequestChatMessageInterval = reader.ReadByte();
        value.MaxMessageCharacterCount = reader.ReadInt32();
        value.MaxGuildMessageCount = reader.ReadInt32();
        value.MaxWorldMessageCount = reader.ReadInt32();
        value.MaxPeerMessageCount = reader.ReadInt32();
        value.MaxAnnouncementCount = reader.ReadInt32();
        value.MaxOperationInterval = reader.ReadInt32();
        value.MaxMailCount = reader.ReadInt32();
        value.HasAttachmentMailRemainDays = reader.ReadInt32();
        value.UnreadMailRemainDays = reader.ReadInt32();
        value.HasReadMailRemainDays = reader.ReadInt32();
        value.RarityUpEquipmentLevelCondition = reader.ReadByte();
        value.MaxEnhanceEquipmentLevel = reader.ReadByte();
        value.MaxEquipmentRarity = reader.ReadByte();
        value.ActiveFriendSystemLevel = reader.ReadByte();
        value.MaxApplyFriendCount = reader.ReadByte();
        value.ApplyFriendRemainDays = reader.ReadInt32();
        value.RandomRecommandCount = reader.ReadInt32();
        value.RecommandFriendLevelOffset = reader.ReadByte();
        value.MaxRecommandFriendCount = reader.ReadByte();
        value.MaxStealTreeCount = reader.ReadByte();
        value.MaxBeStolenTreeCount = reader.ReadByte();
        value.MaxBlacklistCount = reader.ReadInt32();
        // Two length-prefixed strings in a row, the normal and then the rare gacha item ids.
        value.NormalGachaItemTemplateId = reader.ReadString();
        value.RareGachaItemTemplateId = reader.ReadString();
        value.FreeRareGachaWaitSeconds = reader.ReadInt32();
        value.MaxEffortAttribute = reader.ReadUInt32();
        value.GameMoneyForRefreshEffort = reader.ReadUInt32();
        value.RealMoneyForRefreshEffort = reader.ReadUInt32();
        value.MaxOutLineTimeInSecond = reader.ReadUInt32();
        value.GalleryCount = reader.ReadUInt32();
        value.MaleGenerateItem = reader.ReadString();
        value.AskPokemonsInGenerateRoomCount = reader.ReadInt32();
        value.TalentLimitedLevel = reader.ReadByte();
        value.RestTimeInHours = reader.ReadByte();
        value.WonderTradeConsumePokemonCount = reader.ReadByte();
        value.ArenaOpenConditionLevel = reader.ReadByte();
        value.MaxFreeFightWithPlayerCount = reader.ReadByte();
        value.ManualRefreshShopCost = reader.ReadUInt32();
        // A byte count and that many hour bytes sit inside the fixed fields, so every field after
        // this depends on the count.
        for (byte count = reader.ReadByte(); count > 0; count--)
            value.RefreshArenaShopHours.Add(reader.ReadByte());
        value.OpenDestinyTowerLevel = reader.ReadByte();
        value.DestinyTowerCD = reader.ReadByte();
        value.MaxDestinyTowerLayer = reader.ReadByte();
        value.SweepDestinyTowerLayerLimit = reader.ReadByte();
        value.VipLevelConditionOfAutoFightWithDestinyTowerBoss = reader.ReadByte();
        value.FreeFightWithBossCount = reader.ReadByte();
        value.RealMoneyForBuyFightWithBoss = reader.ReadUInt32();
        value.RefreshPokemonEffectLevelLimited = reader.ReadByte();
        value.GenerateLevelLimited = reader.ReadByte();
        value.MaxContinuousLoginCount = reader.ReadByte();
        value.ServerId = reader.ReadString();
        value.MapServer = reader.ReadString();
        value.LevelUpEquipmentConsumeMaterialTemplateId = reader.ReadString();
        value.JoinGuildLevelLimited = reader.ReadByte();
        value.CreateGuildConsume = reader.ReadUInt32();
        value.GachaLevelLimited = reader.ReadByte();
        value.WorldChatLevelLimited = reader.ReadByte();
        value.ServerChatLevelLimited = reader.ReadByte();
        value.GuildChatLevelLimited = reader.ReadByte();
        value.PeerChatLevelLimited = reader.ReadByte();
        value.WonderTradeLevelLimited = reader.ReadByte();
        value.OpenShopLevelLimited = reader.ReadByte();
        value.PokemonEvolveLevelLimited = reader.ReadByte();
        value.QuickFightLevelLimited = reader.ReadByte();
        // StartTime and EndTime are plain Int32s, not DateTimes, so they are not converted from
        // Unix seconds.
        value.StartTime = reader.ReadInt32();
        value.EndTime = reader.ReadInt32();
        value.StartTimeSpanInMinitues = reader.ReadInt32();
        value.GroupMemberFightPointLimited = reader.ReadUInt32();
        value.GroupBuyLifeConsumeRealMoney = reader.ReadUInt32();
        value.TurnInseonds = reader.ReadByte();
        value.RevivalTurnCount = reader.ReadByte();
        value.ResetPvpTimeConsumeRealMoney = reader.ReadByte();
        value.RevengeConsumeRealMoney = reader.ReadByte();
        value.GroupCompetitionLevelLimited = reader.ReadByte();
        // MaxStageNum is the last field; nothing follows in this record.
        value.MaxStageNum = reader.ReadByte();
        return value;
    }
    public static DestinyTowerRecord ReadDestinyTowerState(this IBinaryStream reader)
    {
        // Three bytes, then two four-byte DateTimes: eleven bytes, with no count or string.
        DestinyTowerRecord value = DestinyTowerRecord.Create();
        value.Layer = reader.ReadByte();
        value.SweepCount = reader.ReadByte();
        value.BuySweepCount = reader.ReadByte();
        value.LastSweepTime = reader.ReadDateTime();
        value.LastFightWithBossTime = reader.ReadDateTime();
        return value;
    }
    public static ShopData ReadShopState(this IBinaryStream reader)
    {
        ShopData value = ShopData.CreateDefault();
        // The items are keyed by the Slot they carry.
        for (byte count = reader.ReadByte(); count > 0; count--)
        {
            // Each entry is a byte slot, a string template id and a bool sold flag, read in that
            // order.
            ShopItemInfo item = new ShopItemInfo { Slot = reader.ReadByte(), TemplateId = reader.ReadString(), HaveBeenSold = reader.ReadBoolean() };
            value.ShopItems.Add(item.Slot, item);
        }
        // After the items come a DateTime, a byte and a DateTime: nine bytes.
        value.LastRefreshTime = reader.ReadDateTime();
        value.BuyGameMoneyCount = reader.ReadByte();
        value.LastBuyGameMoneyTime = reader.ReadDateTime();
        return value;
    }
    public static ArenaShop ReadArenaShopState(this IBinaryStream reader)
    {
        ArenaShop value = ArenaShop.Create();
        for (byte count = reader.ReadByte(); count > 0; count--)
        {
            // Items have the same slot, string and bool layout as in ReadShopState, but are built
            // as ArenaShopItemInfo.
            ArenaShopItemInfo item = new ArenaShopItemInfo { Slot = reader.ReadByte(), TemplateId = reader.ReadString(), HaveBeenSold = reader.ReadBoolean() };
            value.ShopItems.Add(item.Slot, item);
        }
        value.LastRefreshTime = reader.ReadDateTime();
        // The trailer differs from ShopData's: one DateTime then a UInt16, six bytes.
        value.ManualRefreshShopItemsCount = reader.ReadUInt16();
        return value;
    }
    public static ItemCountSnapshot ReadItemCountSnapshot(this IBinaryStream reader)
    {
        // Only ItemCounts is read; Id, Name and the other members keep their defaults, and
        // FriendIds stays null.
        ItemCountSnapshot value = new ItemCountSnapshot { ItemCounts = new Dictionary<string, int>() };
        for (byte count = reader.ReadByte(); count > 0; count--)
            value.ItemCounts.Add(reader.ReadString(), reader.ReadInt32());
        return value;
    }
    /// <summary>
    /// Type is read at the width Write(Enum) gives EquipmentAttributeKind (Int32).
    /// </summary>
    public static PlayerEquipmentAttribute ReadPlayerEquipmentAttribute(this IBinaryStream reader)
    {
        // Eight bytes: a four-byte kind, then two UInt16 values; a kind outside 0 to 7 is cast
        // without a check and would match no case in AddAttribute.
        return new PlayerEquipmentAttribute
        {
            Type = (EquipmentAttributeKind)reader.ReadInt32(),
            BaseAttributeValue = reader.ReadUInt16(),
            EnhanceAttributeValue = reader.ReadUInt16()
        };
    }
    public static RechargeOrder ReadOrderInfo(this IBinaryStream reader)
    {
        RechargeOrder value = RechargeOrder.CreateDefault();
        // A UInt32 base amount, then byte-counted string and UInt16 detail pairs, then
        // byte-counted strings.
        value.BaseRealMoneyCount = reader.ReadUInt32();
        for (byte count = reader.ReadByte(); count > 0; count--)
            value.OrderDetails.Add(reader.ReadString(), reader.ReadUInt16());
        for (byte count = reader.ReadByte(); count > 0; count--)
            value.BuyVipBoxList.Add(reader.ReadString());
        return value;
    }
    public static AttributeKey ReadAttributeKey(this IBinaryStream reader)
    {
        // One byte cast straight to the enum, the width Write(Enum) uses for a byte-backed enum.
        return (AttributeKey)reader.ReadByte();
    }

    // The types below carry no members in this code, so their readers return a new instance and
    // their writers write nothing.
    public static ScoreRecord ReadScoreRecord(this IBinaryStream reader)
    {
        // Consumes no bytes, so the next read starts where this one would have.
        return new ScoreRecord();
    }
    /// <summary>
    /// Ignores value entirely, so null is accepted.
    /// </summary>
    public static void WriteScoreRecord(this IBinaryStream writer, ScoreRecord value)
    {
    }
    public static AttributeValue ReadAttributeValue(this IBinaryStream reader)
    {
        return new AttributeValue();
    }
    public static void WriteAttributeValue(this IBinaryStream writer, AttributeValue value)
    {
    }
    public static EntryInfo ReadEntryInfo(this IBinaryStream reader)
    {
        return new EntryInfo();
    }
    public static void WriteEntryInfo(this IBinaryStream writer, EntryInfo value)
    {
    }
    public static MemberRecord ReadMemberRecord(this IBinaryStream reader)
    {
        return new MemberRecord();
    }
    /// <summary>
    /// Like the other empty writers, adds nothing to the stream.
    /// </summary>
    public static void WriteMemberRecord(this IBinaryStream writer, MemberRecord value)
    {
    }
    public static PlayerProfile2 ReadPlayerProfile2(this IBinaryStream reader)
    {
        return new PlayerProfile2();
    }
    public static void WritePlayerProfile2(this IBinaryStream writer, PlayerProfile2 value)
    {
    }
}
