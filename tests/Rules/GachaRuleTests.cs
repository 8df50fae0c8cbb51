/*
 * Tests the gacha payment rules. A batch pull spends held items first and charges money for each
 * missing pull. A single draw takes one item or a flat game-money price. A free rare draw is given
 * once enough time has passed since the last one. Each test sets a player's money and an
 * inventory, runs one Gacha call, and checks the reported decrease, the balances and the items
 * left.
 */
using System;
using Xunit;

// Stand-in costs: 100 game money per missing normal pull, 10 real money per missing rare pull,
// 1000 game money for a rare draw without an item, 500 for a rare draw while the free one waits.
[Collection("GameContext")]
public class GachaRuleTests {
	/// <summary>
	/// xUnit builds the class again for each test, so the shared configuration is reset every time.
	/// Tests in the same collection do not run in parallel, so they do not overwrite each other's
	/// GameContext.
	/// </summary>
	public GachaRuleTests() {
		GameContext.Config = RuleFixtures.Config();
	}

	static PlayerState Payer(ulong gameMoney, uint realMoney) {
		PlayerEntity player = RuleFixtures.NewPlayer();
		player.GameMoney = gameMoney;
		player.RealMoney = realMoney;
		return new PlayerState(player);
	}

	[Theory]
	[InlineData(7, 2, 0ul)]
	[InlineData(3, 0, 200ul)]
	[InlineData(0, 0, 500ul)]
	public void NormalGachaUsesItemsThenGameMoney(int held, int left, ulong cost) {
		ItemInventory inventory = RuleFixtures.Inventory("normal", held);
		PlayerState payer = Payer(1000, 0);
		ulong decrease;
		// Five pulls: with 7 held, 5 items are used and 2 remain at no cost. With 3 held, the 2
		// missing pulls cost 2 * 100 = 200. With none held, 5 * 100 = 500.
		new NormalGacha(inventory, 5).Gacha(payer, out decrease);
		Assert.Equal(cost, decrease);
		Assert.Equal(1000 - cost, payer.PlayerData.GameMoney);
		Assert.Equal(left, inventory.GetItemCount("normal"));
	}

	[Theory]
	[InlineData(5, 2, 0u)]
	[InlineData(1, 0, 20u)]
	[InlineData(0, 0, 30u)]
	public void RareGachaUsesItemsThenRealMoney(int held, int left, uint cost) {
		ItemInventory inventory = RuleFixtures.Inventory("rare", held);
		PlayerState payer = Payer(1000, 50);
		ulong decrease;
		// RareGacha charges real money, so decrease and game money stay unchanged. Three pulls
		// with 1 held leave 2 missing at 10 each, which is 20; with none held the cost is 30.
		new RareGacha(inventory, 3).Gacha(payer, out decrease);
		Assert.Equal(0ul, decrease);
		Assert.Equal(1000ul, payer.PlayerData.GameMoney);
		Assert.Equal(50 - cost, payer.PlayerData.RealMoney);
		Assert.Equal(left, inventory.GetItemCount("rare"));
	}

	[Theory]
	[InlineData(2, 1, 0ul)]
	[InlineData(0, 0, 1000ul)]
	public void RareDrawUsesOneItemOrGameMoney(int held, int left, ulong cost) {
		ItemInventory inventory = RuleFixtures.Inventory("rare", held);
		PlayerState payer = Payer(2000, 0);
		ulong decrease;
		// With 2 held, one item is used and 1 remains; with none held, the draw takes 1000 of the
		// 2000.
		new GachaDraw(inventory).Gacha(payer, out decrease);
		Assert.Equal(cost, decrease);
		Assert.Equal(2000 - cost, payer.PlayerData.GameMoney);
		Assert.Equal(left, inventory.GetItemCount("rare"));
	}

	[Theory]
	[InlineData(120, 2, 2, 0ul, true)]
	[InlineData(60, 0, 0, 0ul, true)]
	[InlineData(10, 2, 1, 0ul, false)]
	[InlineData(10, 0, 0, 500ul, false)]
	public void FreeRareDrawOnceTheWaitIsOver(int minutesSinceLast, int held, int left, ulong cost, bool free) {
		DateTime now = new DateTime(2024, 5, 10, 12, 0, 0);
		ItemInventory inventory = RuleFixtures.Inventory("rare", held);
		RareGachaState rare = RareGachaState.Create();
		rare.IsClientEntity = true;
		rare.LastFreeRareGachaTime = now.AddMinutes(-minutesSinceLast);
		PlayerState payer = Payer(2000, 0);
		ulong decrease;
		// After 120 or 60 minutes the draw is free: items and money are untouched and the
		// last-free time moves to now. After 10 minutes it costs one item if held, or else 500
		// game money, and the last-free time stays where it was.
		new FreeGachaState(inventory, rare, now).Gacha(payer, out decrease);
		Assert.Equal(cost, decrease);
		Assert.Equal(2000 - cost, payer.PlayerData.GameMoney);
		Assert.Equal(left, inventory.GetItemCount("rare"));
		Assert.Equal(free ? now : now.AddMinutes(-minutesSinceLast), rare.LastFreeRareGachaTime);
	}
}
