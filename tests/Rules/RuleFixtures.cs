/*
 * Builds the settings and client-flagged entities that the rule tests share, plus a logger that
 * records money changes as text. Each test class in the GameContext collection calls Config from
 * its constructor. It then creates its players, pokemons, species and inventories here so the
 * rules accept them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Xunit;

// GameContext keeps its settings, logger and event hub in statics, so the rule tests run one at a time.
[CollectionDefinition("GameContext")]
public class GameContextCollection {
}

static class RuleFixtures {
	/// <summary>
	/// The tests rely on several of these values: MaxLevel 10 for level checks, "male" as the
	/// generate item, ServerId "s7" in formatted keys and ManualRefreshShopCost 40 in shop prices.
	/// </summary>
	public static GameSettings Config() {
		GameSettings config = new GameSettings {
			MaxLevel = 10,
			MaxEffortAttribute = 100,
			FreeFightWithBossCount = 3,
			ServerId = "s7",
			NormalGachaItemTemplateId = "normal",
			RareGachaItemTemplateId = "rare",
			FreeRareGachaWaitSeconds = 3600,
			MaleGenerateItem = "male",
			RestTimeInHours = 8,
			ManualRefreshShopCost = 40,
		};
		// ShopRuleTests derive every expected arena refresh time from these three hours.
		config.RefreshArenaShopHours.AddRange(new byte[] { 9, 12, 21 });
		return config;
	}

	/// <summary>
	/// Each player is flagged as a client copy, because the rules throw for entities that are not,
	/// and gets empty collections that a rule can read or add to. The default level of 10 equals
	/// MaxLevel in Config.
	/// </summary>
	public static PlayerEntity NewPlayer(byte level = 10) {
		Player player = Player.Create();
		player.Id = Guid.NewGuid();
		player.Level = level;
		PlayerEntity entity = PlayerEntity.Create(player);
		entity.IsClientEntity = true;
		entity.FightPokemons = new List<Guid>();
		entity.PokemonsInGenerateRoom = new List<Guid>();
		entity.PlayerSkills = new Dictionary<string, byte>();
		entity.PlayerAttribute = new PokemonAttribute();
		entity.Relics = new Dictionary<RelicKind, short>();
		return entity;
	}

	/// <summary>
	/// Pokemons start at level 1 with no fight point and fresh effort attributes unless a test
	/// passes other values.
	/// </summary>
	public static Pokemon2 NewPokemon(byte level = 1, uint fightPoint = 0) {
		Pokemon2 pokemon = Pokemon2.CreateDefault();
		pokemon.Id = Guid.NewGuid();
		pokemon.Level = level;
		pokemon.PokemonFightPoint = fightPoint;
		pokemon.EffortAttributes = new PokemonAttribute();
		pokemon.IsClientEntity = true;
		return pokemon;
	}

	// every stat with the same max base, min base and buff
	public static PokemonSpecies Species(uint maxBase = 10, uint minBase = 10, uint buff = 100) {
		// MaxLevel 10 matches Config, and a buff of 100 is the default for every stat.
		return new PokemonSpecies {
			MaxLevel = 10,
			HpMaxBase = maxBase, HpMinBase = minBase, HpBuff = buff,
			AttackMaxBase = maxBase, AttackMinBase = minBase, AttackBuff = buff,
			DefenseMaxBase = maxBase, DefenseMinBase = minBase, DefenseBuff = buff,
			SpAtkMaxBase = maxBase, SpAtkMinBase = minBase, SpAtkBuff = buff,
			SpDefMaxBase = maxBase, SpDefMinBase = minBase, SpDefBuff = buff,
			SpeedMaxBase = maxBase, SpeedMinBase = minBase, SpeedBuff = buff,
		};
	}

	public static ItemInventory Inventory(string templateId, int count) {
		// The inventory is flagged as a client copy before the items are added, and then holds
		// count items of the one template.
		ItemInventory inventory = ItemInventory.Create();
		inventory.IsClientEntity = true;
		inventory.AddItem(templateId, count, default(AccessPlayerEntityItem));
		return inventory;
	}

	// calls an internal member of the library
	public static object CallInternal(Type type, object target, string name, params object[] args) {
		// Searches public and non-public, instance and static members; pass null as target for a
		// static method. An unknown name makes GetMethod return null, so the Invoke call then
		// throws.
		BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
		return type.GetMethod(name, flags).Invoke(target, args);
	}
}

/// <summary>
/// Serves as both the assertion hook and the game event hub, keeping one line per call in Calls so
/// a test can compare what was logged.
/// </summary>
public class RecordingLogger : IAssertion, GameEventBase {
	public List<string> Calls = new List<string>();

	/// <summary>
	/// Returns the condition unchanged and records nothing, so a failed check never stops a test.
	/// </summary>
	public bool Assert(bool condition, string message) {
		return condition;
	}

	public void LogGameMoneyChange(Guid playerId, PlayerEntity player, GameMoneyType reason, long realDelta, long rawDelta, string additionalData) {
		// The last token tells whether the id passed in matches the player's own Id.
		Calls.Add($"game {reason} {realDelta} {rawDelta} {additionalData} {playerId == player.Id}");
	}

	public void LogRealMoneyChange(Guid playerId, PlayerEntity player, MoneyChangeReason reason, int realDelta, int rawDelta, string additionalData, string billId) {
		Calls.Add($"real {reason} {realDelta} {rawDelta} {additionalData} {billId} {playerId == player.Id}");
	}

	/// <summary>
	/// Events record only the delta, so their prefix sets them apart from the log lines.
	/// </summary>
	public void FireConsumeGameMoneyEvent(IPlayer player, long delta) {
		Calls.Add($"game event {delta}");
	}

	public void FireConsumeRealMoneyEvent(IPlayer player, int delta) {
		Calls.Add($"real event {delta}");
	}
}
