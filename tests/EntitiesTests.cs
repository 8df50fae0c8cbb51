/*
 * Unit tests that pin down the rules of the shared game entities. Each test builds objects through
 * their Create factories or constructors, calls one helper at a time and asserts the state it
 * leaves. Most expected values are small hand-picked numbers, so each assertion doubles as a
 * worked example of a rule: duplicates, missing keys, capacity thresholds, byte wraparound and bit
 * packing.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Dalnolio.Utilities;
using Xunit;

public class EntitiesTests {
	/// <summary>
	/// Each call gets a fresh random Id, so two results compare unequal. FightPoint 1000 plus
	/// PlayerFightPoint 250 gives the 1250 total asserted in the tests.
	/// </summary>
	static Player NewPlayer() {
		Player player = Player.Create();
		player.Id = Guid.NewGuid();
		player.Name = "Ash";
		player.Level = 12;
		player.FightPoint = 1000;
		player.PlayerFightPoint = 250;
		return player;
	}

	[Fact]
	public void PlayerCopyEqualityOnlineAndTotalFightPoint() {
		Player player = NewPlayer();
		// The record keeps its own Player copy: NotSame proves it is a separate object, while
		// Equals still reports the copy equal to the source.
		DailyPlayerRecord record = DailyPlayerRecord.Create(player, new DateTime(2020, 5, 6));
		Player copy = record.PlayerEntity;
		Assert.NotSame(player, copy);
		Assert.Equal("Ash", copy.Name);
		Assert.Equal(12, copy.Level);
		Assert.True(copy.Equals(player));
		Assert.False(player.Equals(NewPlayer()));
		Assert.False(player.Equals(null));
		Assert.Equal(1250u, copy.TotalFightPoint);
		DateTime now = new DateTime(2020, 1, 1, 12, 5, 0);
		// Last active exactly five minutes before now still counts as online.
		player.LastActiveTime = new DateTime(2020, 1, 1, 12, 0, 0);
		Assert.True(player.IsOnline(now));
		// Five minutes and one second before now counts as offline, so the online window ends at
		// five minutes.
		player.LastActiveTime = new DateTime(2020, 1, 1, 11, 59, 59);
		Assert.False(player.IsOnline(now));
	}

	[Fact]
	public void PlayerEntityProgress() {
		Player player = NewPlayer();
		PlayerEntity entity = PlayerEntity.Create(player);
		Assert.Equal(player.Id, entity.Id);
		Assert.Equal(1250u, entity.TotalFightPoint);
		Assert.True(entity.Equals(player));

		Guid a = Guid.NewGuid(), b = Guid.NewGuid();
		// Duplicates are allowed. Updating index 1 gives {a, b, a}, and the add appends b to give
		// {a, b, a, b}.
		entity.FightPokemons = new List<Guid> { a, a, a };
		entity.UpdateFightPokemon(1, b);
		entity.AddFightPokemon(b);
		Assert.Equal(new[] { a, b, a, b }, entity.FightPokemons);
		// With four entries, index 4 is one past the end and throws instead of appending.
		Assert.Throws<ArgumentOutOfRangeException>(() => entity.UpdateFightPokemon(4, b));

		entity.Blacklist = new List<Guid>();
		entity.AddBlacklistPlayerId(a);
		// Deleting returns true only when the id was present, so the second delete of the same id
		// returns false.
		Assert.True(entity.DeleteBlacklistPlayerId(a));
		Assert.False(entity.DeleteBlacklistPlayerId(a));

		entity.PokemonsInGenerateRoom = new List<Guid>();
		entity.AddPokemon(a);
		entity.AddPokemon(b);
		entity.RemovePokemon(a);
		Assert.Equal(new[] { b }, entity.PokemonsInGenerateRoom);
		entity.ClearPokemons();
		Assert.Empty(entity.PokemonsInGenerateRoom);

		entity.PlayerSkills = new Dictionary<string, byte>();
		// The first call adds "fire" at level 1 and the second raises it by one, giving 2.
		entity.AddOrUpdateSkill("fire");
		entity.AddOrUpdateSkill("fire");
		Assert.Equal(2, entity.PlayerSkills["fire"]);

		entity.PlayerAttribute = new PokemonAttribute();
		// The arguments map in order. The fifth value lands in SpDef and the eighth in
		// AvoidCritical.
		entity.SetPlayerAttribute(1, 2, 3, 4, 5, 6, 7, 8);
		Assert.Equal(5u, entity.PlayerAttribute.SpDef);
		Assert.Equal(8u, entity.PlayerAttribute.AvoidCritical);

		Equipment equipment = Equipment.CreateEquipment();
		equipment.Id = a;
		entity.PlayerEquipments = new Dictionary<EquipmentSlot, Equipment>();
		EquipmentSlot slot = (EquipmentSlot) 2;
		// An empty slot yields Guid.Empty rather than throwing. After the add, the slot yields the
		// equipment's Id.
		Assert.Equal(Guid.Empty, entity.GetPlayerEquiment(slot));
		entity.AddOrUpdatePlayerEquipments(slot, equipment);
		Assert.True(entity.ContainsPlayerEquipment(slot));
		Assert.Equal(a, entity.GetPlayerEquiment(slot));
		Assert.True(entity.DeletePlayerEquipments(slot));
		Assert.False(entity.DeletePlayerEquipments(slot));
	}

	[Fact]
	public void BagsAndItemInventory() {
		PokemonBag pokemons = PokemonBag.CreateDefault();
		pokemons.PokemonBagCellCount = 2;
		pokemons.Pokemons.Add(Guid.NewGuid(), Pokemon2.CreateDefault());
		// One creature in two cells: adding 1 gives 2, which still fits, while adding 2 gives 3,
		// which is over the limit.
		Assert.False(pokemons.IsFull(1));
		Assert.True(pokemons.IsFull(2));
		EquipmentBag equipments = EquipmentBag.CreateEquipmentBag();
		equipments.Equipments = new Dictionary<Guid, Equipment>();
		equipments.EquipmentBagCellCount = 1;
		// An empty bag with one cell: adding 1 fits, adding 2 does not.
		Assert.False(equipments.IsFull(1));
		Assert.True(equipments.IsFull(2));

		ItemInventory inventory = ItemInventory.Create();
		inventory.AddItem("potion", 2, default(AccessPlayerEntityItem));
		// Adding the same template again adds to its count, 2 + 3 = 5. A template never added
		// reads as 0.
		inventory.AddItem("potion", 3, default(AccessPlayerEntityItem));
		Assert.Equal(5, inventory.GetItemCount("potion"));
		Assert.Equal(0, inventory.GetItemCount("ball"));
	}

	[Fact]
	public void ShopSlots() {
		ShopData shop = ShopData.CreateDefault();
		shop.ShopItems[1] = new ShopItemInfo { Slot = 1, TemplateId = "potion" };
		shop.UpdateShopItemState(1, true);
		// Updating a slot that does not exist adds nothing, so GetShopItem(2) stays null and only
		// slot 1 remains.
		shop.UpdateShopItemState(2, true);
		Assert.True(shop.GetShopItem(1).HaveBeenSold);
		Assert.Null(shop.GetShopItem(2));
		Assert.Single(shop.ShopItems);

		ArenaShop arena = ArenaShop.Create();
		arena.ShopItems[3] = new ArenaShopItemInfo { Slot = 3 };
		arena.UpdateShopItemState(3, true);
		// ArenaShop follows the same rule: the missing slot 4 is not created by the state update.
		arena.UpdateShopItemState(4, true);
		Assert.True(arena.GetShopItem(3).HaveBeenSold);
		Assert.Null(arena.GetShopItem(4));
		Assert.Single(arena.ShopItems);
	}

	[Fact]
	public void BerryTreeHistoriesKeepOneRecordPerFriend() {
		BerryTree tree = new BerryTree();
		Guid friend = Guid.NewGuid();
		DateTime first = new DateTime(2020, 1, 1), second = new DateTime(2020, 1, 2);
		tree.AddWaterHistory(friend, 7, first);
		// Watering the same tree again keeps the first record and its time.
		tree.AddWaterHistory(friend, 7, second);
		Assert.Equal(first, tree.WaterHistory[friend].WaterTime);
		// A different tree id replaces the friend's record, so there is still one entry per
		// friend.
		tree.AddWaterHistory(friend, 9, second);
		Assert.Equal(9ul, tree.WaterHistory[friend].TreeId);
		Assert.Single(tree.WaterHistory);

		tree.AddStealHistory(friend, 7, first, 2);
		// The same tree again keeps count 2. Tree 9 replaces the record and takes count 3.
		tree.AddStealHistory(friend, 7, second, 3);
		Assert.Equal(2, tree.StealHistory[friend].Count);
		tree.AddStealHistory(friend, 9, second, 3);
		Assert.Equal(9ul, tree.StealHistory[friend].TreeId);
		Assert.Equal(3, tree.StealHistory[friend].Count);
		Assert.Single(tree.StealHistory);
	}

	[Fact]
	public void EquipmentRelicsFixedAttributesAndFightPoint() {
		Equipment equipment = Equipment.CreateEquipment();
		equipment.RelicAttributes = new Dictionary<string, RelicAttribute>();
		equipment.AddRelicAttribute("r1", 1, 10);
		// Updating an existing relic overwrites its level and value. Updating the missing "r2"
		// adds nothing.
		equipment.UpdateRelicAttribute("r1", 2, 20);
		equipment.UpdateRelicAttribute("r2", 2, 20);
		Assert.Equal(2, equipment.RelicAttributes["r1"].Level);
		Assert.Equal(20, equipment.RelicAttributes["r1"].AttributeValue);
		// Adding a key that already exists throws ArgumentException, as Dictionary.Add does.
		Assert.Throws<ArgumentException>(() => equipment.AddRelicAttribute("r1", 1, 10));
		Assert.False(equipment.RelicAttributes.ContainsKey("r2"));
		equipment.ClearRelicAttributes();
		Assert.Empty(equipment.RelicAttributes);

		equipment.FixedAttributes = new Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute>();
		equipment.FixedAttributes[EquipmentAttributeKind.Attack] = new PlayerEquipmentAttribute { Type = EquipmentAttributeKind.Attack };
		// A present kind returns true and takes the last argument, 6, as its enhance value. An
		// absent kind returns false and adds no entry.
		Assert.True(equipment.UpdateFixedAttribute(EquipmentAttributeKind.Attack, 5, 6));
		Assert.Equal(6, equipment.FixedAttributes[EquipmentAttributeKind.Attack].EnhanceAttributeValue);
		Assert.False(equipment.UpdateFixedAttribute(EquipmentAttributeKind.Hp, 5, 6));
		Assert.Single(equipment.FixedAttributes);

		equipment.BaseFightPoint = 30;
		equipment.EnhanceFightPoint = 12;
		// The total is base plus enhance: 30 + 12 = 42.
		Assert.Equal(42u, equipment.TotalFightPoint);
	}

	[Fact]
	public void MailAttachmentCountCountsEveryKind() {
		MailMessage mail = new MailMessage();
		Assert.False(mail.HasAttachment);
		// The expected 4 comes from Exp 1, Honor 2, zero GameMoney, one creature and one item
		// entry whose count is 4.
		mail = new MailMessage { Exp = 1, Honor = 2, GameMoney = 0 };
		mail.Pokemons.Add("p");
		mail.Items["i"] = new TemplateWithCount { TemplateId = "i", Count = 4 };
		Assert.Equal(4, mail.AttachmentCount);
		Assert.True(mail.HasAttachment);
	}

	[Fact]
	public void FlagSetsOverBigFlags() {
		// Created for 64 flags. Setting flag 70 through the set writes into this same BigFlags
		// object, which the Get(70) check confirms.
		BigFlags bits = new BigFlags(64);
		FlagSet flags = FlagSet.FromFlags(bits);
		flags.SetFlag(5);
		flags.SetFlag(70);
		Assert.True(bits.Get(70));
		Assert.True(flags.HasFlag(5));
		// Packed 32 flags per int: flag 5 is 1<<5 = 32 in int 0, and flag 70 is 1<<(70-64) = 64 in
		// int 2.
		Assert.Equal(new[] { 32, 0, 64, 0 }, flags.GetFlagBits());
		flags.SetFlag(5, false);
		Assert.False(flags.HasFlag(5));

		// Int 0 is 0 and int 1 is 2, which is bit 1 of the second int, so flag 32 + 1 = 33 is set
		// and flag 32 is not.
		FlagSet2 other = FlagSet2.FromFlags(BigFlags.FromIntPairs(new[] { 0, 2 }));
		Assert.True(other.HasFlag(33));
		Assert.False(other.HasFlag(32));
		Assert.Equal(new[] { 0, 2 }, other.ToIntArray());
		Assert.Empty(FlagSet2.CreateEmpty().ToIntArray());
	}

	[Fact]
	public void CreatureSkillAndEffortValues() {
		Pokemon2 pokemon = Pokemon2.CreateDefault();
		pokemon.SkillLevels.AddRange(new byte[] { 1, 255 });
		// Each call adds one to the byte level, so 1 becomes 2 and 255 wraps around to 0.
		pokemon.UpdateSkillLevel(0);
		pokemon.UpdateSkillLevel(1);
		Assert.Equal(new byte[] { 2, 0 }, pokemon.SkillLevels);
		pokemon.EffortAttributes = new PokemonAttribute();
		// The fifth of the six values goes to SpDef and the sixth to Speed.
		pokemon.SetEffortAttributes(1, 2, 3, 4, 5, 6);
		Assert.Equal(5u, pokemon.EffortAttributes.SpDef);
		Assert.Equal(6u, pokemon.EffortAttributes.Speed);
	}

	[Fact]
	public void ChatMessageAndTaggedIdText() {
		Player sender = NewPlayer();
		Guid receiver = Guid.NewGuid();
		DateTime time = new DateTime(2020, 1, 1);
		ChatMessage message = new ChatMessage { Sender = sender, ReceiverId = receiver, SendTime = time, Message = "hi" };
		// Channel was never set, so it prints its default of 0.
		Assert.Equal(string.Format("FromId:{0}|ToId:{1}|SendTime:{2}|Channel:0|Content:hi", sender.Id, receiver, time), message.ToString());
		TaggedId tagged = TaggedId.Create(receiver, "ball");
		Assert.Equal("Id:" + receiver + "|TemplateId:ball", tagged.ToString());
	}
}
