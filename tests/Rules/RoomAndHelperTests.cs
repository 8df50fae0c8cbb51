/*
 * Exercises the shared game rules: putting a pokemon in a generate room and locking it, experience
 * from lock changes, the guard that refuses entities not flagged as client copies, level limits,
 * the display width of text, equipment fight points, and guild and bag values. Each test builds
 * its entities through RuleFixtures. The constructor installs the fixture settings in the static
 * GameContext before any rule reads them.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Xunit;

[Collection("GameContext")]
public class RoomAndHelperTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts from the fixture settings.
	/// </summary>
	public RoomAndHelperTests() {
		GameContext.Config = RuleFixtures.Config();
	}

	[Fact]
	public void AssignPokemonToGenerateRoom() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		Pokemon2 pokemon = RuleFixtures.NewPokemon();
		PokemonRoomService service = new PokemonRoomService();
		// This one call locks the pokemon and records both the room id and the pokemon in the
		// player's generate room list.
		service.AssignPokemonToRoom(player, pokemon, 42);
		Assert.True(pokemon.IsLock);
		Assert.Equal(42ul, player.GenerateRoomId);
		Assert.Equal(new List<Guid> { pokemon.Id }, player.PokemonsInGenerateRoom);
		PlayerState state = new PlayerState(player);
		// The check is expected to pass for the assigned id 42 and fail for another id such as 43.
		Assert.True(service.IsRoomAvailable(state, 42));
		Assert.False(service.IsRoomAvailable(state, 43));
	}

	[Fact]
	public void LockChangeGivesExperienceAndUsesOneGenerateItem() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		Pokemon2 pokemon = RuleFixtures.NewPokemon();
		PokemonStats stats = new PokemonStats(pokemon, RuleFixtures.Species());
		ItemInventory inventory = RuleFixtures.Inventory("male", 2);
		PokemonRoomService service = new PokemonRoomService();
		PlayerState state = new PlayerState(player);
		// With the first flag false nothing changes: the level stays 1 and both generate items
		// remain.
		service.ApplyLockChange(state, stats, inventory, false, 150, false);
		Assert.Equal(1, pokemon.Level);
		Assert.Equal(2, inventory.GetItemCount("male"));
		// With both flags true the 150 experience is applied and one "male" item is taken; "male"
		// is the MaleGenerateItem of the fixture config.
		service.ApplyLockChange(state, stats, inventory, true, 150, true);
		// 100 experience for level 1, 50 left over at level 2
		Assert.Equal(2, pokemon.Level);
		Assert.Equal(50u, pokemon.Exp);
		Assert.Equal(1, inventory.GetItemCount("male"));
	}

	[Fact]
	public void RulesRefuseEntitiesNotMarkedAsClientCopies() {
		// The inventory from ItemInventory.Create is never flagged IsClientEntity, so building the
		// gacha over it must throw.
		Assert.Throws<InvalidOperationException>(() => new NormalGacha(ItemInventory.Create(), 1));
		Pokemon2 pokemon = RuleFixtures.NewPokemon();
		pokemon.IsClientEntity = false;
		Assert.Throws<InvalidOperationException>(() => new PokemonRoomService().AssignPokemonToRoom(RuleFixtures.NewPlayer(), pokemon, 1));
		// The pokemon stays unlocked, which shows the guard throws before the room assignment
		// changes any state.
		Assert.False(pokemon.IsLock);
	}

	/// <summary>
	/// The fixture config sets MaxLevel to 10, so stage 10 is the top stage. At that stage 1000
	/// experience counts as full and 999 does not, and stage 9 fails both checks.
	/// </summary>
	[Theory]
	[InlineData(10, 1000u, true, true)]
	[InlineData(10, 999u, true, false)]
	[InlineData(9, 1000u, false, false)]
	public void LevelTableAndMaxLevel(byte stage, uint exp, bool maxLevel, bool maxLevelExp) {
		Assert.Equal(maxLevel, LevelHelper.IsMaxLevel(stage));
		Assert.Equal(maxLevelExp, LevelHelper.IsMaxLevelExp(stage, exp));
	}

	/// <summary>
	/// Plain ASCII letters take one column and each CJK character takes two, so "中文" is 4 wide; the
	/// accented é in "café" counts as one.
	/// </summary>
	[Theory]
	[InlineData("", 0)]
	[InlineData("abc", 3)]
	[InlineData("中文", 4)]
	[InlineData("café", 4)]
	public void TextWidthCountsWideCharactersTwice(string text, int width) {
		Assert.Equal(width, TextWidthCalculator.GetDisplayWidth(text));
	}

	/// <summary>
	/// Keeps the base and enhance values separate so the fight point test can tell which sums
	/// include enhancement.
	/// </summary>
	static PlayerEquipmentAttribute Attribute(EquipmentAttributeKind kind, ushort baseValue, ushort enhanceValue) {
		return new PlayerEquipmentAttribute { Type = kind, BaseAttributeValue = baseValue, EnhanceAttributeValue = enhanceValue };
	}

	[Fact]
	public void EquipmentFightPointFromItsAttributes() {
		Equipment equipment = Equipment.CreateEquipment();
		equipment.FixedAttributes = new Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> {
			{ EquipmentAttributeKind.Hp, Attribute(EquipmentAttributeKind.Hp, 10, 5) },
			{ EquipmentAttributeKind.Attack, Attribute(EquipmentAttributeKind.Attack, 21, 0) },
		};
		equipment.RandomAttributes = new Dictionary<EquipmentAttributeKind, PlayerEquipmentAttribute> {
			{ EquipmentAttributeKind.Critical, Attribute(EquipmentAttributeKind.Critical, 10, 10) },
			{ EquipmentAttributeKind.Hp, Attribute(EquipmentAttributeKind.Hp, 1, 1) },
		};
		// fixed base values only: 3 * 10 + 1.8 * 21 = 67.8
		Assert.Equal(68u, equipment.GetBaseFightPoint());
		// all values: (3 * 17 + 1.8 * 21) * (1 + 20 * 0.005) = 97.68
		Assert.Equal(98u, equipment.GetFightPoint());
	}

	[Fact]
	public void GuildAndBagValues() {
		GuildInfo guild = GuildInfo.CreateDefault();
		guild.JoinInFightPointLimit = 5000;
		guild.MemberCount = 12;
		// A StatSource over a guild exposes the join fight point limit as FirstField and the
		// member count as SecondField.
		StatSource<Equipment> source = new StatSource<Equipment>(guild);
		Assert.Equal(5000u, source.FirstField);
		Assert.Equal(12, source.SecondField);
		PokemonBag bag = PokemonBag.CreateDefault();
		bag.PokemonBagCellCount = 6;
		for (int i = 0;i < 5;i++)
			bag.Pokemons.Add(Guid.NewGuid(), Pokemon2.CreateDefault());
		// The bag check reads the same two guild values as unsigned numbers. With 6 cells and 5
		// pokemons, one more fits and two would exceed the bag.
		PokemonBagCheck<GuildInfo> check = new PokemonBagCheck<GuildInfo>(guild, bag);
		Assert.Equal(5000u, check.FirstValue);
		Assert.Equal(12u, check.SecondValue);
		Assert.False(check.WouldExceedBag(1));
		Assert.True(check.WouldExceedBag(2));
		// Without a guild, the first value falls back to 0 instead of throwing.
		Assert.Equal(0u, new PokemonBagCheck<GuildInfo>(null, bag).FirstValue);
	}
}
