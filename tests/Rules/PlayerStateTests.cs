/*
 * Tests PlayerState, which changes a PlayerEntity's money, fight team, rank, boss-fight counters,
 * skills and attributes. A RecordingLogger serves as both the game logger and the event hub and
 * stores each call as a string. The tests can then check the order and values of log lines and
 * events alongside the changed fields. Fight-point tests trace the rounded result and the reported
 * change back to the attribute values.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Xunit;

[Collection("GameContext")]
public class PlayerStateTests {
	/// <summary>
	/// A fresh recorder is created for each test instance, so Calls starts empty and Calls[0] is
	/// always this test's first call.
	/// </summary>
	readonly RecordingLogger recorder = new RecordingLogger();

	public PlayerStateTests() {
		GameContext.Config = RuleFixtures.Config();
		GameContext.GameLogger = recorder;
		GameContext.EventHub = recorder;
	}

	[Fact]
	public void GameMoneyAddAndConsumeLogAndFireEvents() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.GameMoney = 1000;
		PlayerState state = new PlayerState(player);
		// An add only writes a log line. Each consume writes a log line and then fires an event
		// that carries the negated first amount.
		state.AddGameMoney(200, 150, GameMoneyType.LearnSkill, "add");
		Assert.Equal(1200ul, player.GameMoney);
		state.ConsumeGameMoney(300, 250, GameMoneyType.Default, "use");
		Assert.Equal(900ul, player.GameMoney);
		// Consuming 5000 from 900 sets the balance to 0, while the log and the event still carry
		// the full -5000.
		state.ConsumeGameMoney(5000, 5000, GameMoneyType.TransferRelic, "over");
		Assert.Equal(0ul, player.GameMoney);
		// These amounts are above the Int32 range: 5000000000 - 3000000000 = 2000000000, logged as
		// -3000000000.
		player.GameMoney = 5000000000;
		state.ConsumeGameMoney(3000000000, 3000000000, GameMoneyType.Default, "big");
		Assert.Equal(2000000000ul, player.GameMoney);
		Assert.Equal(new[] {
			"game LearnSkill 200 150 add True",
			"game Default -300 -250 use True",
			"game event -300",
			"game TransferRelic -5000 -5000 over True",
			"game event -5000",
			"game Default -3000000000 -3000000000 big True",
			"game event -3000000000",
		}, recorder.Calls);
	}

	[Fact]
	public void RealMoneyAddAndConsumeLogAndFireEvents() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.RealMoney = 50;
		PlayerState state = new PlayerState(player);
		state.AddRealMoney(10, 10, MoneyChangeReason.Default, "add", "bill");
		Assert.Equal(60u, player.RealMoney);
		state.ConsumeRealMoney(20, 20, MoneyChangeReason.Default, "use");
		Assert.Equal(40u, player.RealMoney);
		// Taking 100 from 40 leaves 0. With no note, the log has an empty field, which shows as
		// the double space before True, and the event carries the first amount, -100.
		state.ConsumeRealMoney(100, 90, MoneyChangeReason.Default);
		Assert.Equal(0u, player.RealMoney);
		Assert.Equal(new[] {
			"real Default 10 10 add bill True",
			"real Default -20 -20 use  True",
			"real event -20",
			"real Default -100 -90   True",
			"real event -100",
		}, recorder.Calls);
	}

	[Fact]
	public void FightTeamChangesMoveThePlayerFightPoint() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.FightPoint = 1000;
		Pokemon2 first = RuleFixtures.NewPokemon(fightPoint: 300);
		Pokemon2 second = RuleFixtures.NewPokemon(fightPoint: 500);
		Pokemon2 third = RuleFixtures.NewPokemon(fightPoint: 100);
		player.FightPokemons.Add(first.Id);
		PlayerState state = new PlayerState(player);
		int delta;
		// Adding second (500) to a team total of 1000 gives a delta of +500 and a total of 1500.
		state.AddFightPokemon(second, out delta);
		Assert.Equal(500, delta);
		Assert.Equal(1500u, player.FightPoint);
		// Replacing slot 0 (first, 300) with third (100) gives 100 - 300 = -200, so the total is
		// 1300; the other slot keeps its place.
		state.ReplaceFightPokemon(0, new List<Pokemon2> { first, second }, third, out delta);
		Assert.Equal(-200, delta);
		Assert.Equal(1300u, player.FightPoint);
		Assert.Equal(new List<Guid> { third.Id, second.Id }, player.FightPokemons);
		Assert.False(state.HasFightPokemon(first.Id));
		int fightPoint;
		// first is no longer in the team, so nothing changes and 0 is reported. third is in the
		// team, so its 40 is added: 1300 + 40 = 1340.
		state.TryAddFightPokemon(first.Id, 40, out fightPoint, out delta);
		Assert.Equal(0, fightPoint);
		Assert.Equal(1300u, player.FightPoint);
		state.TryAddFightPokemon(third.Id, 40, out fightPoint, out delta);
		Assert.Equal(40, fightPoint);
		Assert.Equal(1340u, player.FightPoint);
	}

	[Theory]
	[InlineData(4, 0, 5)]
	[InlineData(5, 1, 10)]
	[InlineData(14, 2, 15)]
	[InlineData(29, 5, 30)]
	[InlineData(30, 6, 30)]
	public void RankTiers(byte fightPoint, byte rank, byte nextTier) {
		PlayerState state = new PlayerState(RuleFixtures.NewPlayer());
		Assert.Equal(rank, state.GetRankByValue(fightPoint));
		Assert.Equal(nextTier, state.GetNextTierValue(rank));
	}

	[Fact]
	public void BossFightsResetOnANewDayThenUseFreeAndBoughtFights() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		DateTime now = new DateTime(2024, 5, 10, 10, 0, 0);
		player.FightWithStageBossTime = now.AddDays(-1);
		player.FightWithBossCount = 3;
		player.UnusedBuyFightWithStageBossCount = 2;
		PlayerState state = new PlayerState(player);
		// The stored time is a day old, so the daily count resets. 0 of the 3 free fights are
		// used, plus 2 bought, which gives 5, and the stored time becomes today's date.
		Assert.Equal(5, state.GetRemainingBossFights(now));
		Assert.Equal(now.Date, player.FightWithStageBossTime);
		// Four fights use the 3 free ones first, counted in FightWithBossCount, and then one
		// bought fight.
		for (int i = 0;i < 4;i++)
			state.ConsumeBossFight();
		Assert.Equal(3, player.FightWithBossCount);
		Assert.Equal(1, player.UnusedBuyFightWithStageBossCount);
		// Five hours later is still the same date, so there is no reset: 3 - 3 free + 1 bought =
		// 1.
		Assert.Equal(1, state.GetRemainingBossFights(now.AddHours(5)));
		// The fifth fight uses the last bought one. The sixth still raises the count to 4, and the
		// remaining count stays at 0 rather than going negative.
		state.ConsumeBossFight();
		state.ConsumeBossFight();
		Assert.Equal(4, player.FightWithBossCount);
		Assert.Equal(0, state.GetRemainingBossFights(now));
	}

	[Fact]
	public void StageBossFightsAndQuickFightCost() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		DateTime now = new DateTime(2024, 5, 10, 10, 0, 0);
		player.FightWithStageBossTime = now;
		player.FightWithBossCount = 5;
		player.UseQuickFightCount = 3;
		PlayerState state = new PlayerState(player);
		ShopCostRecord record = new ShopCostRecord { MaxFightCount = 6 };
		Assert.Equal(4, state.GetRemainingStageBossFights(record, now));
		// A day later the used count resets to 0 and the full MaxFightCount of 6 is available
		// again.
		Assert.Equal(6, state.GetRemainingStageBossFights(record, now.AddDays(1)));
		Assert.Equal(0, player.FightWithBossCount);
		Assert.Equal(60u, state.GetQuickFightCost());
	}

	[Fact]
	public void LearningASkillChargesGameMoneyAndRefreshesFightPoint() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.GameMoney = 1000;
		player.PlayerAttribute.Hp = 100;
		PlayerState state = new PlayerState(player);
		// The charge goes through the game-money path, so it is logged as LearnSkill with -300;
		// the skill is set to level 1 and the fight point recomputed.
		state.AddSkillWithCost("s1", 300);
		Assert.Equal(700ul, player.GameMoney);
		Assert.Equal(1, player.PlayerSkills["s1"]);
		// 3 * 100 Hp + 20 per skill level
		Assert.Equal(320u, player.PlayerFightPoint);
		Assert.Equal("game LearnSkill -300 -300  True", recorder.Calls[0]);
	}

	[Fact]
	public void AttributeChangesRefreshFightPoint() {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.PlayerAttribute.Hp = 100;
		player.PlayerSkills["s1"] = 1;
		player.PlayerFightPoint = 320;
		PlayerState state = new PlayerState(player);
		int change;
		state.AddPlayerAttributes(10, 21, 0, 0, 0, 0, 10, 0, out change);
		// (3 * 110 + 1.8 * 21 + 20) * (1 + 10 * 0.005) = 407.19
		Assert.Equal(408u, player.PlayerFightPoint);
		Assert.Equal(88, change);
		state.ApplyAttributeChanges(new PokemonAttributeChanges { Hp = -10, Critical = -10 }, out change);
		// 3 * 100 + 1.8 * 21 + 20 = 357.8
		Assert.Equal(358u, player.PlayerFightPoint);
		// Critical goes back from 10 to 0, which removes the multiplier; 357.8 rounds up to 358,
		// so the change is 358 - 408 = -50.
		Assert.Equal(-50, change);
		Assert.Equal(0u, player.PlayerAttribute.Critical);
	}
}
