/*
 * Tests PokemonStats, which derives a creature's attributes and fight point from its level, effort
 * values, skill levels and a species, and applies experience, effort changes and availability
 * rules. Each test builds the creature and species through RuleFixtures and checks the stored
 * results. When experience or a recalculation changes the creature's fight point, the difference
 * is added to the player's total.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Xunit;

// Species stats 10/10/100 give at level 3: Hp (70 * 3 * 0.17 + 170 + 51) = 256, others (35.7 + 85) = 120,
// fight point 3 * 256 + 8.6 * 120 = 1800; at level 2: Hp 227, others 108, fight point 1610.
[Collection("GameContext")]
public class PokemonStatsTests {
	public PokemonStatsTests() {
		GameContext.Config = RuleFixtures.Config();
	}

	[Theory]
	[InlineData(3, 350u, 3, 50u, 350u, 2, 1800)]
	[InlineData(2, 350u, 2, 200u, 300u, 1, 1610)]
	[InlineData(3, 40u, 1, 40u, 40u, 0, 0)]
	public void GainExperienceLevelsUpToTheTrainerLevel(byte trainerLevel, uint gain, byte level, uint exp, uint added, byte levelUps, int fightPoint) {
		PlayerEntity player = RuleFixtures.NewPlayer(trainerLevel);
		Pokemon2 pokemon = RuleFixtures.NewPokemon();
		player.FightPokemons.Add(pokemon.Id);
		PokemonStats stats = new PokemonStats(pokemon, RuleFixtures.Species());
		int oldFightPoint, newFightPoint;
		uint addExp;
		byte levelUpCount;
		// Leveling from 1 to 2 costs 100 and from 2 to 3 costs 200. At trainer level 3, 350
		// reaches level 3 with 50 left. At trainer level 2 the creature stops at level 2: only 300
		// is added, 200 of it stored. At 40, no level is gained, so nothing is recomputed and the
		// fight point stays 0.
		stats.GainExperience(player, gain, new PlayerState(player), out oldFightPoint, out newFightPoint, out addExp, out levelUpCount);
		Assert.Equal(level, pokemon.Level);
		Assert.Equal(exp, pokemon.Exp);
		Assert.Equal(added, addExp);
		Assert.Equal(levelUps, levelUpCount);
		// The out named oldFightPoint receives the change in fight point, 1800 - 0 here, and that
		// change is what the player's total gains.
		Assert.Equal(fightPoint, oldFightPoint);
		Assert.Equal((uint) fightPoint, pokemon.PokemonFightPoint);
		Assert.Equal((uint) fightPoint, player.FightPoint);
	}

	[Fact]
	public void RecalculateFightPointUsesLevelAndEffort() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.FightPoint = 5000;
		Pokemon2 pokemon = RuleFixtures.NewPokemon(3, 1000);
		pokemon.EffortAttributes.Hp = 100;
		player.FightPokemons.Add(pokemon.Id);
		PokemonStats stats = new PokemonStats(pokemon, RuleFixtures.Species());
		int oldFightPoint, newFightPoint;
		// The stored 1000 becomes 1809, and the first out receives the difference, 809, which is
		// also added to the player's 5000.
		stats.RecalculateFightPoint(new PlayerState(player), out oldFightPoint, out newFightPoint);
		// Hp (70 + 100 * 0.05) * 3 * 0.17 + 221 = 259.25: 3 * 259 + 8.6 * 120 = 1809
		Assert.Equal(1809u, pokemon.PokemonFightPoint);
		Assert.Equal(809, oldFightPoint);
		Assert.Equal(5809u, player.FightPoint);
		uint addExp;
		byte levelUpCount;
		// 301 experience takes level 3 to 4. The difference, 2003 - 1809 = 194, again goes to the
		// player, making 6003.
		stats.GainExperience(player, 301, new PlayerState(player), out oldFightPoint, out newFightPoint, out addExp, out levelUpCount);
		// level 4: Hp 76 * 4 * 0.17 + 238 = 289.68, others 70 * 0.68 + 85 = 132.6: 3 * 289 + 8.6 * 132 = 2002.2, rounded up
		Assert.Equal(4, pokemon.Level);
		Assert.Equal(2003u, pokemon.PokemonFightPoint);
		Assert.Equal(194, oldFightPoint);
		Assert.Equal(6003u, player.FightPoint);
	}

	[Fact]
	public void EffortChangesClampToZeroAndTheConfiguredMaximum() {
		Pokemon2 pokemon = RuleFixtures.NewPokemon();
		pokemon.EffortAttributes.Hp = 90;
		pokemon.EffortAttributes.Attack = 10;
		PokemonStats stats = new PokemonStats(pokemon, RuleFixtures.Species());
		// Hp 90 + 20 stops at 100, Attack 10 - 30 stops at 0, and Speed 100 lands exactly on the
		// maximum.
		stats.AddEffortChanges(new PokemonAttributeChanges { Hp = 20, Attack = -30, Defense = 5, Speed = 100 });
		Assert.Equal(100u, pokemon.EffortAttributes.Hp);
		Assert.Equal(0u, pokemon.EffortAttributes.Attack);
		Assert.Equal(5u, pokemon.EffortAttributes.Defense);
		Assert.Equal(100u, pokemon.EffortAttributes.Speed);
		Assert.Equal(4, stats.CountMaxedEffortAttributes());
	}

	[Theory]
	[InlineData(true, true, 100, true)]
	[InlineData(false, true, 0, false)]
	[InlineData(false, false, 7, true)]
	[InlineData(false, false, 8, false)]
	public void LockedOrRestingCreaturesAreUnavailable(bool isLock, bool isMale, int hoursSinceGenerate, bool unavailable) {
		DateTime now = new DateTime(2024, 5, 10, 12, 0, 0);
		Pokemon2 pokemon = RuleFixtures.NewPokemon();
		pokemon.IsLock = isLock;
		pokemon.IsMale = isMale;
		pokemon.GeneratePokemonTime = now.AddHours(-hoursSinceGenerate);
		PokemonStats stats = new PokemonStats(pokemon, RuleFixtures.Species());
		// CallInternal reaches the non-public methods by reflection; the instance method and the
		// static method must agree.
		Assert.Equal(unavailable, RuleFixtures.CallInternal(typeof(PokemonStats), stats, "IsUnavailableAt", now));
		Assert.Equal(unavailable, RuleFixtures.CallInternal(typeof(PokemonStats), null, "IsUnavailableFor", pokemon, now));
	}

	[Fact]
	public void BaseAndCurrentStatsUseTheSpeciesGiven() {
		PokemonSpecies own = RuleFixtures.Species();
		own.HpMinBase = 20;
		PokemonStats stats = new PokemonStats(RuleFixtures.NewPokemon(), own);
		StatBlock block = stats.GetBaseStatBlock();
		// (max * 2.5 + min * 2) * buff * 0.0001
		Assert.Equal(0.65, block.Hp, 10);
		Assert.Equal(0.45, block.Attack, 10);
		// 0.65 scaled by 10000 gives 6500 Hp.
		Assert.Equal(6500u, stats.GetCurrentAttribute().Hp);
		PokemonSpecies other = RuleFixtures.Species(4, 5, 100);
		other.HpMaxBase = 10;
		other.HpMinBase = 20;
		other.HpBuff = 200;
		// These methods use the species passed in: (10 * 2.5 + 20 * 2) * 200 * 0.0001 = 1.3, or
		// 13000 Hp.
		PokemonAttribute current = stats.BuildCurrentAttribute(other);
		Assert.Equal(13000u, current.Hp);
		Assert.Equal(2000u, current.Attack);
		// (max * 2.5 + 60) * 200
		PokemonAttribute baseAttribute = stats.BuildBaseAttribute(other);
		Assert.Equal(17000u, baseAttribute.Hp);
		Assert.Equal(14000u, baseAttribute.Attack);
	}

	[Fact]
	public void AttributesFromLevelAndEffortValues() {
		PokemonSpecies species = RuleFixtures.Species();
		species.HpMinBase = 20;
		PokemonStats stats = new PokemonStats(RuleFixtures.NewPokemon(), species);
		PokemonAttribute attribute = stats.BuildAttributeFromValues(10, new PokemonAttribute { Hp = 100, Attack = 50 });
		// Hp (20 + 100 + 100 * 0.12) * 10 * 0.17 + 170 + 170 = 564.4
		Assert.Equal(564u, attribute.Hp);
		// Attack (20 + 50 + 50 * 0.12) * 10 * 0.17 + 85 = 214.2
		Assert.Equal(214u, attribute.Attack);
		Assert.Equal(204u, attribute.Speed);
	}

	[Fact]
	public void FightPointCountsSkillLevelsUpToTheGrowthRate() {
		Pokemon2 pokemon = RuleFixtures.NewPokemon();
		pokemon.SkillLevels.AddRange(new byte[] { 0, 3, 9 });
		PokemonSpecies species = RuleFixtures.Species();
		species.GrowthRate = 2;
		PokemonStats stats = new PokemonStats(pokemon, species);
		// (3 * 10 + 1.8 * 10) * (1 + 0.001 * 1 + 0.003 * 3) = 48.48
		Assert.Equal(49u, stats.SetFightPointFrom(new PokemonAttribute { Hp = 10, Attack = 10 }));
		Assert.Equal(49u, pokemon.PokemonFightPoint);
	}
}
