/*
 * Extension methods on IBinaryStream that turn game-state objects into a flat binary sequence for
 * messages, and in a few cases read them back. Each writer emits fields in a fixed order with no
 * tags or field names, so whoever reads the bytes must take the same types in the same order. The
 * four Read methods here mirror their Write counterparts field for field. Collections go out as a
 * count prefix followed by each element; the prefix is mostly one byte, with ushort for the flag
 * arrays. Composite writers call smaller ones, so WriteLoginInfo contains a WritePlayerInfo block
 * and WritePokemon contains a WritePokemonAttribute block.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

internal static partial class PacketSerializers
{
    /// <summary>
    /// Writes four record fields and then the owner's full player block, so the record's bytes are
    /// followed directly by the same sequence WritePlayerInfo produces for a standalone player.
    /// </summary>
    public static void WriteLoginInfo(this IBinaryStream writer, PlayerRecord value)
    {
        writer.Write(value.Id);
        writer.Write(value.Label);
        writer.Write(value.IsActive);
        writer.Write(value.Rank);
        writer.WritePlayerInfo(value.Owner);
    }
    /// <summary>
    /// Serializes the bits returned by GetFlagBits as a ushort element count followed by each int;
    /// a reader must take the count first to know how many ints follow.
    /// </summary>
    public static void WriteIntArray(this IBinaryStream writer, FlagSet value)
    {
        int[] values = value.GetFlagBits();
        // The int Length is narrowed to ushort, so the prefix on the wire has ushort width, not
        // full int width.
        writer.Write((ushort)values.Length);
        foreach (var item in values)
            writer.Write(item);
    }
    /// <summary>
    /// Uses the same framing as WriteIntArray, but the ints come from ToIntArray on the second
    /// flag-set type, so the same decoding applies to both.
    /// </summary>
    public static void WriteIntArrayCopy(this IBinaryStream writer, FlagSet2 value)
    {
        int[] values = value.ToIntArray();
        writer.Write((ushort)values.Length);
        foreach (var item in values)
            writer.Write(item);
    }
    /// <summary>
    /// Writes the scalar fields, a byte-counted list of skill levels, the effort attribute block
    /// and then the generation, lock, fight point and time fields; this order defines the layout
    /// the receiver expects.
    /// </summary>
    public static void WritePokemon(this IBinaryStream writer, Pokemon2 value)
    {
        writer.Write(value.Id);
        writer.Write(value.Level);
        writer.Write(value.IsMale);
        writer.Write(value.Exp);
        writer.Write(value.TemplateId);
        // Skill levels are prefixed by a single count byte; for three skills the stream holds 3
        // followed by the three level values.
        writer.Write((byte)value.SkillLevels.Count);
        foreach (var skillLevel in value.SkillLevels)
            writer.Write(skillLevel);
        // A null EffortAttributes is replaced on the passed object itself, not just for this
        // write. This makes sure the fixed eight-field attribute block is always present in the
        // stream. The caller's Pokemon2 keeps the new instance afterwards.
        value.EffortAttributes = value.EffortAttributes ?? new PokemonAttribute();
        writer.WritePokemonAttribute(value.EffortAttributes);
		// From here on each field uses the Write overload that matches its property type, with no
		// prefix, so inserting or reordering a field shifts everything after it for the reader.
		writer.Write(value.GeneratePokemonTime);
		writer.Write(value.GeneratePokemonCount);	
		writer.Write(value.CanGeneratePokemonCount);
		writer.Write(value.IsLock);
		writer.Write(value.PokemonFightPoint);
		writer.Write(value.SecondGeneration);
        writer.Write(value.Variant);
        writer.Write(value.CreateTime);
        writer.Write(value.ForbiddenWonder);
    }
    /// <summary>
    /// Writes the eight stat fields in the order that ReadPokemonAttribute consumes them.
    /// </summary>
    public static void WritePokemonAttribute(this IBinaryStream writer, PokemonAttribute value)
    {
        writer.Write(value.Hp);
        writer.Write(value.Attack);
        writer.Write(value.Defense);
        writer.Write(value.SpAtk);
        writer.Write(value.SpDef);
        writer.Write(value.Speed);
        writer.Write(value.Critical);
        writer.Write(value.AvoidCritical);
    }
    /// <summary>
    /// Object initializer members run in the order written, so Hp takes the first four bytes,
    /// Attack the next four, and so on through AvoidCritical, matching WritePokemonAttribute.
    /// </summary>
    public static PokemonAttribute ReadPokemonAttribute(this IBinaryStream reader)
    {
        return new PokemonAttribute
        {
            Hp = reader.ReadUInt32(),
            Attack = reader.ReadUInt32(),
            Defense = reader.ReadUInt32(),
            SpAtk = reader.ReadUInt32(),
            SpDef = reader.ReadUInt32(),
            Speed = reader.ReadUInt32(),
            Critical = reader.ReadUInt32(),
            AvoidCritical = reader.ReadUInt32()
        };
    }
    /// <summary>
    /// Reads the same eight fields as ReadPokemonAttribute but as signed 32-bit values, so a change
    /// block can carry decreases such as -5 Defense, which the unsigned attribute block cannot.
    /// </summary>
    public static PokemonAttributeChanges ReadPokemonAttributeChanges(this IBinaryStream reader)
    {
        return new PokemonAttributeChanges
        {
            Hp = reader.ReadInt32(),
            Attack = reader.ReadInt32(),
            Defense = reader.ReadInt32(),
            SpAtk = reader.ReadInt32(),
            SpDef = reader.ReadInt32(),
            Speed = reader.ReadInt32(),
            Critical = reader.ReadInt32(),
            AvoidCritical = reader.ReadInt32()
        };
    }
    /// <summary>
    /// Counterpart to ReadPokemonAttributeChanges; the field order must stay identical to the
    /// reader's for each signed delta to land in the right stat.
    /// </summary>
    public static void WritePokemonAttributeChanges(this IBinaryStream writer, PokemonAttributeChanges value)
    {
        writer.Write(value.Hp);
        writer.Write(value.Attack);
        writer.Write(value.Defense);
        writer.Write(value.SpAtk);
        writer.Write(value.SpDef);
        writer.Write(value.Speed);
        writer.Write(value.Critical);
        writer.Write(value.AvoidCritical);
    }
    /// <summary>
    /// Writes the profile fields of an ItemCountSnapshot. WriteItemCountSnapshot writes the item
    /// counts of the same type instead, so callers choose which view of the object goes on the
    /// wire.
    /// </summary>
    public static void WriteRoomSnapshot(this IBinaryStream writer, ItemCountSnapshot value)
    {
        writer.Write(value.Id);
        writer.Write(value.Name);
        writer.Write(value.IsMale);
        writer.Write(value.TemplateId);
        writer.Write(value.AvatarIconId);
        writer.Write(value.Title);
        // Level and VipLevel are narrowed to one byte each, so this block always carries
        // single-byte levels whatever the properties' own types are.
        writer.Write((byte)value.Level);
        writer.Write((byte)value.VipLevel);
        writer.Write(value.Exp);
        // Friend ids follow a one-byte count, and each id is written with the overload for its
        // type.
        writer.Write((byte)value.FriendIds.Count);
        foreach (var friendId in value.FriendIds)
            writer.Write(friendId);
    }
    /// <summary>
    /// Writes the full player profile as a flat run of fields with no lists or prefixes;
    /// WriteLoginInfo embeds this exact block, so any change here also changes the login layout.
    /// </summary>
    public static void WritePlayerInfo(this IBinaryStream writer, Player value)
    {
        writer.Write(value.Id);
        writer.Write(value.IsMale);
        writer.Write(value.TemplateId);
        writer.Write(value.Name);
        writer.Write(value.Level);
        writer.Write(value.Exp);
        writer.Write(value.VipLevel);
        writer.Write(value.AvatarIconId);
        writer.Write(value.UploadAvatarTime);
        writer.Write(value.Title);
        writer.Write(value.FightPoint);
        writer.Write(value.GalleryPokemonCount);
        writer.Write(value.PokemonCount);
        writer.Write(value.ArenaRank);
        writer.Write(value.LastActiveTime);
        writer.Write(value.FriendCount);
        writer.Write(value.PlayerFightPoint);
        writer.Write(value.GuildId);
        writer.Write(value.GuildName);
        writer.Write(value.GuildUlongId);
        writer.Write(value.GuildContribution);
        writer.Write(value.TotalGuildContributionOfHistory);
        writer.Write(value.Num);
    }
    /// <summary>
    /// Serializes the tree's own state and then four history lists, each as a one-byte count
    /// followed by its entries.
    /// </summary>
    public static void WriteBerryTreeState(this IBinaryStream writer, BerryTree value)
    {
        writer.Write(value.Id);
        writer.Write(value.TodayWaterCount);
        writer.Write(value.UniqueTreeId);
        writer.Write(value.IsRipe);
        // Only the tick count of the remaining ripening time is written, so the receiver rebuilds
        // the duration from that number.
        writer.Write(value.RemainRipeTime.Ticks);
        writer.Write(value.TodayStealCount);
        writer.Write(value.LastStealTime);
        // WaterHistory and StealHistory are enumerated as key-value pairs and only each entry's
        // Value is written; the keys are not sent, so the receiver sees only a sequence of
        // entries.
        writer.Write((byte)value.WaterHistory.Count);
        foreach (var item in value.WaterHistory)
        {
            writer.Write(item.Value.PlayerId);
            writer.Write(item.Value.TreeId);
            writer.Write(item.Value.WaterTime);
        }
        writer.Write((byte)value.StealHistory.Count);
        foreach (var item in value.StealHistory)
        {
            writer.Write(item.Value.PlayerId);
            writer.Write(item.Value.TreeId);
            writer.Write(item.Value.StealTime);
            writer.Write(item.Value.Count); 
        }
        // These lists hold entries directly and, unlike the two lists above, include the other
        // player's name with each entry.
        writer.Write((byte)value.BeWateredHistory.Count);
        foreach (var item in value.BeWateredHistory)
        {
            writer.Write(item.PlayerId);
            writer.Write(item.PlayerName);
            writer.Write(item.TreeId);
            writer.Write(item.WaterTime);
        }
        writer.Write((byte)value.BeStolenHistory.Count);
        foreach (var item in value.BeStolenHistory)
        {
            writer.Write(item.PlayerId);
            writer.Write(item.PlayerName);
            writer.Write(item.TreeId);
            writer.Write(item.StealTime);
            writer.Write(item.Count);
        }
    }
    /// <summary>
    /// Writes only the two lists with the same per-entry layout used at the end of
    /// WriteBerryTreeState, so one entry decoding fits both.
    /// </summary>
    public static void WriteBerryTreeHistory(this IBinaryStream writer, BerryTreeHistory value)
    {
        writer.Write((byte)value.BeWateredHistory.Count);
        foreach (var item in value.BeWateredHistory)
        {
            writer.Write(item.PlayerId);
            writer.Write(item.PlayerName);
            writer.Write(item.TreeId);
            writer.Write(item.WaterTime);
        }
        writer.Write((byte)value.BeStolenHistory.Count);
        foreach (var item in value.BeStolenHistory)
        {
            writer.Write(item.PlayerId);
            writer.Write(item.PlayerName);
            writer.Write(item.TreeId);
            writer.Write(item.StealTime);
            writer.Write(item.Count);
        }
    }
    /// <summary>
    /// Writes the jewel luck point and then the items as template id and count pairs taken from
    /// each entry's Value.
    /// </summary>
    public static void WriteLevelUpReward(this IBinaryStream writer, ItemInventory value)
    {
        writer.Write(value.LevelUpJewelLuckPoint);
        // Unlike most lists in this file, the count is not cast to a byte, so its width follows
        // the type of Count.
        writer.Write(value.Items.Count);
        foreach (var keyValue in value.Items)
        {
            writer.Write(keyValue.Value.TemplateId);
            writer.Write(keyValue.Value.Count);
        }
    }
    /// <summary>
    /// Writes the server settings as one long fixed sequence; the client must read every field in
    /// exactly this order, and the only variable-length part is the byte-counted list of arena shop
    /// refresh hours.
    /// </summary>
    public static void WriteServerConfig(this IBinaryStream writer, GameSettings value)
    {
        writer.Write(value.DefaultMinTime);
        writer.Write(value.DefaultMaxTime);
        writer.Write(value.MaxLevel);
        writer.Write(value.PlayerTitleMaxLength);
        writer.Write(value.SendMessageCD);
        writer.Write(value.RequestChatMessageInterval);
        writer.Write(value.MaxMessageCharacterCount);
        writer.Write(value.MaxGuildMessageCount);
        writer.Write(value.MaxWorldMessageCount);
        writer.Write(value.MaxPeerMessageCount);
        writer.Write(value.MaxAnnouncementCount);
        writer.Write(value.MaxOperationInterval);
        writer.Write(value.MaxMailCount);
        writer.Write(value.HasAttachmentMailRemainDays);
        writer.Write(value.UnreadMailRemainDays);
        writer.Write(value.HasReadMailRemainDays);
        writer.Write(value.RarityUpEquipmentLevelCondition);
        writer.Write(value.MaxEnhanceEquipmentLevel);
        writer.Write(value.MaxEquipmentRarity);
        writer.Write(value.ActiveFriendSystemLevel);
        writer.Write(value.MaxApplyFriendCount);
        writer.Write(value.ApplyFriendRemainDays);
        writer.Write(value.RandomRecommandCount);
        writer.Write(value.RecommandFriendLevelOffset);
        writer.Write(value.MaxRecommandFriendCount);
        writer.Write(value.MaxStealTreeCount);
        writer.Write(value.MaxBeStolenTreeCount);
        writer.Write(value.MaxBlacklistCount);
        writer.Write(value.NormalGachaItemTemplateId);
        writer.Write(value.RareGachaItemTemplateId);
        writer.Write(value.FreeRareGachaWaitSeconds);
        writer.Write(value.MaxEffortAttribute);
        writer.Write(value.GameMoneyForRefreshEffort);
        writer.Write(value.RealMoneyForRefreshEffort);
        writer.Write(value.MaxOutLineTimeInSecond);
        writer.Write(value.GalleryCount);
        writer.Write(value.MaleGenerateItem);
        writer.Write(value.AskPokemonsInGenerateRoomCount);
        writer.Write(value.TalentLimitedLevel);
        writer.Write(value.RestTimeInHours);//防沉迷
        writer.Write(value.WonderTradeConsumePokemonCount);
        writer.Write(value.ArenaOpenConditionLevel);
        writer.Write(value.MaxFreeFightWithPlayerCount);
        writer.Write(value.ManualRefreshShopCost);
        // The refresh hours sit in the middle of the sequence behind a one-byte count, so the
        // reader has to loop over them before it reaches OpenDestinyTowerLevel.
        writer.Write((byte)value.RefreshArenaShopHours.Count);
        foreach (var i in value.RefreshArenaShopHours)
            writer.Write(i);
        writer.Write(value.OpenDestinyTowerLevel);
        writer.Write(value.DestinyTowerCD);
        writer.Write(value.MaxDestinyTowerLayer);
        writer.Write(value.SweepDestinyTowerLayerLimit);
        writer.Write(value.VipLevelConditionOfAutoFightWithDestinyTowerBoss);
        writer.Write(value.FreeFightWithBossCount);
        writer.Write(value.RealMoneyForBuyFightWithBoss);
        writer.Write(value.RefreshPokemonEffectLevelLimited);
        writer.Write(value.GenerateLevelLimited);
        writer.Write(value.MaxContinuousLoginCount);
        writer.Write(value.ServerId);
        writer.Write(value.MapServer);
        writer.Write(value.LevelUpEquipmentConsumeMaterialTemplateId);
        writer.Write(value.JoinGuildLevelLimited);
        writer.Write(value.CreateGuildConsume);
        writer.Write(value.GachaLevelLimited);
        writer.Write(value.WorldChatLevelLimited);
        writer.Write(value.ServerChatLevelLimited);
        writer.Write(value.GuildChatLevelLimited);
        writer.Write(value.PeerChatLevelLimited);
        writer.Write(value.WonderTradeLevelLimited);
        writer.Write(value.OpenShopLevelLimited);
        writer.Write(value.PokemonEvolveLevelLimited);
        writer.Write(value.QuickFightLevelLimited);
        writer.Write(value.StartTime);
        writer.Write(value.EndTime);
        writer.Write(value.StartTimeSpanInMinitues);
        writer.Write(value.GroupMemberFightPointLimited);
        writer.Write(value.GroupBuyLifeConsumeRealMoney);
        writer.Write(value.TurnInseonds);
        writer.Write(value.RevivalTurnCount);
        writer.Write(value.ResetPvpTimeConsumeRealMoney);
        writer.Write(value.RevengeConsumeRealMoney);
        writer.Write(value.GroupCompetitionLevelLimited);
        writer.Write(value.MaxStageNum);//防沉迷
    }
    /// <summary>
    /// Writes the four arena standing fields in a fixed order with no prefix.
    /// </summary>
    public static void WriteRankInfo(this IBinaryStream writer, ArenaChallenger value)
    {
        writer.Write(value.Rank);
        writer.Write(value.Honor);
        writer.Write(value.LastFightTime);
        writer.Write(value.FightCountOfToday);
    }
    /// <summary>
    /// Writes tower progress and the sweep and boss-fight timing fields as a fixed five-field
    /// block.
    /// </summary>
    public static void WriteDestinyTowerState(this IBinaryStream writer, DestinyTowerRecord value)
    {
        writer.Write(value.Layer);
        writer.Write(value.SweepCount);
        writer.Write(value.BuySweepCount);
        writer.Write(value.LastSweepTime);
        writer.Write(value.LastFightWithBossTime);
    }
    /// <summary>
    /// Each shop item carries its own Slot, so the receiver can place items by slot whatever order
    /// the dictionary's Values come out in.
    /// </summary>
    public static void WriteShopState(this IBinaryStream writer, ShopData value)
    {
        writer.Write((byte)value.ShopItems.Count);
        foreach (var item in value.ShopItems.Values)
        {
            writer.Write(item.Slot);
            writer.Write(item.TemplateId);
            writer.Write(item.HaveBeenSold);
        }
        writer.Write(value.LastRefreshTime);
        writer.Write(value.BuyGameMoneyCount);
        writer.Write(value.LastBuyGameMoneyTime);
    }
    /// <summary>
    /// Uses the same per-item layout as WriteShopState, followed by the refresh time and manual
    /// refresh count instead of the game-money purchase fields.
    /// </summary>
    public static void WriteArenaShopState(this IBinaryStream writer, ArenaShop value)
    {
        writer.Write((byte)value.ShopItems.Count);
        foreach (var item in value.ShopItems.Values)
        {
            writer.Write(item.Slot);
            writer.Write(item.TemplateId);
            writer.Write(item.HaveBeenSold);
        }
        writer.Write(value.LastRefreshTime);
        writer.Write(value.ManualRefreshShopItemsCount);
    }
    /// <summary>
    /// Writes an item's identity, type, count and equipment properties as one fixed block.
    /// </summary>
    public static void WriteItemEntry(this IBinaryStream writer, ItemEntry value)
    {
        writer.Write(value.Id);
        writer.Write(value.Type);
        writer.Write(value.Count);
        writer.Write(value.TemplateId);
        writer.Write(value.LightRarityLevel);
        writer.Write(value.Level);
        writer.Write(value.IsReforged);
        writer.Write(value.CreateTime);
    }
    /// <summary>
    /// Writes a one-byte pair count and then each key and value; for two entries the stream holds
    /// 2, key1, value1, key2, value2.
    /// </summary>
    public static void WriteItemCountSnapshot(this IBinaryStream writer, ItemCountSnapshot value)
    {
        writer.Write((byte)value.ItemCounts.Count);
        foreach (var kv in value.ItemCounts)
        {
            writer.Write(kv.Key);
            writer.Write(kv.Value);
        }
    }
    /// <summary>
    /// 序列化ulong
    /// </summary>
    public static void WriteIdNamePair(this IBinaryStream writer, IdNamePair value)
    {
        writer.Write(value.UlongId);
        writer.Write(value.Name);
    }
    /// <summary>
    /// Writes the pokemon id, slot and the two flags in a fixed order.
    /// </summary>
    public static void WriteUintPair(this IBinaryStream writer, UintPairRecord value)
    {
        writer.Write(value.PokemonId);
        writer.Write(value.Slot);
        writer.Write(value.IsValidated);
        writer.Write(value.IsGenerator);
    }
    public static void WriteUintBytePair(this IBinaryStream writer, UintBytePair value)
    {
        writer.Write(value.TemplateId);
        writer.Write(value.LightRarityLevel);
        writer.Write(value.EquipmentType);
        writer.Write(value.Level);
        writer.Write(value.IsReforged);
        writer.Write(value.Count);
    }
    public static void WriteIntPair(this IBinaryStream writer, EventCategory value)
    {
        writer.Write(value.Id);
        writer.Write(value.Count);
        writer.Write(value.Extra);
    }
    /// <summary>
    /// Writes the pending-change flags and deltas, then two byte-counted lists: item key-value
    /// pairs and the orders not yet exchanged.
    /// </summary>
    public static void WriteMailState(this IBinaryStream writer, PlayerStatus value)
    {
        writer.Write(value.GenerateRoomChange);
        writer.Write(value.NewPokemonFromGenerateRoom);
        writer.Write(value.NewFriendRequestCount);
        writer.Write(value.NewIndividualMailCount);
        writer.Write(value.IsKickOff);
        writer.Write(value.PlayerAddExp);
        writer.Write(value.ChangePlayerRealMoney);
        writer.Write(value.ChangePlayerGameMoney);
        writer.Write(value.VipLevelChange);
        writer.Write((byte)value.ItemWithCount.Count);
        foreach (var pair in value.ItemWithCount)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value);
        }
        writer.Write((byte)value.NotExchangedOrders.Count);
        foreach (var order in value.NotExchangedOrders)
            writer.Write(order);
    }
    /// <summary>
    /// Reads the position as a byte, the opened flag as a boolean and the jewel item id as a
    /// string, in the order WritePlayerEquipmentJewelInfo writes them.
    /// </summary>
    public static PlayerEquipmentJewelInfo ReadPlayerEquipmentJewelInfo(this IBinaryStream reader)
    {
        return new PlayerEquipmentJewelInfo
        {
            Position = reader.ReadByte(),
            IsOpened = reader.ReadBoolean(),
            JewelItemId = reader.ReadString()
        };
    }
    public static void WritePlayerEquipmentJewelInfo(this IBinaryStream writer, PlayerEquipmentJewelInfo value)
    {
        writer.Write(value.Position);
        writer.Write(value.IsOpened);
        writer.Write(value.JewelItemId);
    }
    public static void WritePlayerEquipmentAttribute(this IBinaryStream writer, PlayerEquipmentAttribute value)
    {
        writer.Write(value.Type);
        writer.Write(value.BaseAttributeValue);
        writer.Write(value.EnhanceAttributeValue);
    }
    /// <summary>
    /// Reads the template id as a string, the level as a byte and the value as an unsigned 16-bit
    /// number; WriteRelicAttribute must write matching widths for the block to round-trip.
    /// </summary>
    public static RelicAttribute ReadRelicAttribute(this IBinaryStream reader)
    {
        return new RelicAttribute
        {
            TemplateId = reader.ReadString(),
            Level = reader.ReadByte(),
            AttributeValue = reader.ReadUInt16()
        };
    }
    public static void WriteRelicAttribute(this IBinaryStream writer, RelicAttribute value)
    {
        writer.Write(value.TemplateId);
        writer.Write(value.Level);
        writer.Write(value.AttributeValue);
    }
    /// <summary>
    /// Writes the base amount, then the order details as a byte-counted list of key-value pairs,
    /// then a byte-counted list of bought VIP boxes.
    /// </summary>
    public static void WriteOrderInfo(this IBinaryStream writer, RechargeOrder value)
    {
        writer.Write(value.BaseRealMoneyCount);
        writer.Write((byte)value.OrderDetails.Count);
        foreach (var pair in value.OrderDetails)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value);
        }
        writer.Write((byte)value.BuyVipBoxList.Count);
        foreach (var buyVipBoxItem in value.BuyVipBoxList)
            writer.Write(buyVipBoxItem);
    }
}
