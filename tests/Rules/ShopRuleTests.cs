/*
 * Checks the shop, arena and berry tree rules: when the arena shop next refreshes, the honor
 * charged for manual refreshes and purchases, buy and sweep prices, and the water and steal counts
 * on berry trees. Each test wraps a client-flagged entity in a state or pricing type and calls it.
 * It then checks both the returned figure and the changes written back to the entity.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Xunit;

// The arena shop refreshes at 9, 12 and 21 o'clock (RuleFixtures.Config).
[Collection("GameContext")]
public class ShopRuleTests {
	public ShopRuleTests() {
		GameContext.Config = RuleFixtures.Config();
	}

	/// <summary>
	/// The rules refuse entities without the client flag, so each helper sets the flag before
	/// handing the entity out.
	/// </summary>
	static ArenaShop NewArenaShop() {
		ArenaShop shop = ArenaShop.Create();
		shop.IsClientEntity = true;
		return shop;
	}

	static ArenaChallenger NewChallenger(uint honor) {
		ArenaChallenger challenger = ArenaChallenger.Create();
		challenger.IsClientEntity = true;
		challenger.Honor = honor;
		return challenger;
	}

	/// <summary>
	/// In the same-day rows the next refresh steps to the next listed hour after the last refresh,
	/// and a refresh after 21 wraps to 9 the following morning. The rows with earlier days fix the
	/// times the state returns for older refreshes.
	/// </summary>
	[Theory]
	[InlineData(0, 8, 0, 9)]
	[InlineData(0, 10, 0, 12)]
	[InlineData(0, 13, 0, 21)]
	[InlineData(0, 22, 1, 9)]
	[InlineData(-1, 22, 0, 9)]
	[InlineData(-1, 10, -1, 21)]
	[InlineData(-3, 22, -1, 21)]
	public void ArenaShopNextRefreshTime(int lastDay, int lastHour, int nextDay, int nextHour) {
		// The clock is fixed at 15:30, between the 12 and 21 o'clock refreshes. Each row places
		// the last refresh that many days and hours from midnight of that day.
		DateTime now = new DateTime(2024, 5, 10, 15, 30, 0);
		ArenaShop shop = NewArenaShop();
		shop.LastRefreshTime = now.Date.AddDays(lastDay).AddHours(lastHour);
		Assert.Equal(now.Date.AddDays(nextDay).AddHours(nextHour), new ArenaShopState(shop).GetNextRefreshTime(now));
	}

	/// <summary>
	/// After two earlier refreshes the cost is 25 * 4 + 100 + 125 = 325. Paying it leaves 1000 -
	/// 325 = 675 honor and raises the count to 3, so the next refresh costs 225 + 150 + 125 = 500.
	/// </summary>
	[Fact]
	public void ArenaShopManualRefreshChargesHonorAndRaisesTheCost() {
		ArenaShop shop = NewArenaShop();
		shop.ManualRefreshShopItemsCount = 2;
		ArenaChallenger challenger = NewChallenger(1000);
		ArenaShopState state = new ArenaShopState(shop);
		// 25 * n * n + 50 * n + 125
		Assert.Equal(325u, state.RefreshShopCost);
		uint cost;
		state.RefreshShop(challenger, out cost);
		Assert.Equal(325u, cost);
		Assert.Equal(675u, challenger.Honor);
		Assert.Equal(3, shop.ManualRefreshShopItemsCount);
		Assert.Equal(500u, state.RefreshShopCost);
	}

	[Fact]
	public void ArenaShopBuyChargesTheItemPriceAndMarksItSold() {
		ArenaShop shop = NewArenaShop();
		// The item sits in slot 4 with Slot set to the same value. Buying by that slot charges
		// 200, leaving 1000 - 200 = 800 honor, and marks the item as sold.
		shop.ShopItems[4] = new ArenaShopItemInfo { Slot = 4, TemplateId = "ArenaItem2" };
		ArenaChallenger challenger = NewChallenger(1000);
		uint cost;
		new ArenaShopState(shop).BuyShopItem(4, challenger, out cost);
		// ArenaItem2 costs 200 in the stand-in price table
		Assert.Equal(200u, cost);
		Assert.Equal(800u, challenger.Honor);
		Assert.True(shop.ShopItems[4].HaveBeenSold);
	}

	[Fact]
	public void ArenaDropGroupsAndServerKey() {
		// Drop group 1 exists and 9 does not. The server key joins ServerId "s7" from Config, an
		// underscore and the guid.
		Assert.NotNull(ArenaShopItemLookup.FindShopItem(1));
		Assert.Null(ArenaShopItemLookup.FindShopItem(9));
		Guid id = Guid.NewGuid();
		Assert.Equal("s7_" + id, ServerKeyFormatter.FormatServerGuid(id));
	}

	[Theory]
	[InlineData(32, 100, 515u)]
	public void ArenaBuyCostFormula(int count, double factor, uint cost) {
		// 10.5 * count ^ -0.205 * factor; 32 ^ -0.205 = 0.49141
		Assert.Equal(cost, ArenaBuyFightPricing.ComputeBuyCost(count, factor));
	}

	[Fact]
	public void BuyFightSweepAndShopRefreshPrices() {
		ArenaChallenger challenger = NewChallenger(0);
		challenger.BuyFightCountOfToday = 2;
		// Prices follow the counts already used today: a challenger with two bought fights pays
		// 150 for the next one, and a tower with two bought sweeps pays 450.
		Assert.Equal(150u, new ArenaBuyFightPricing(challenger).NextBuyFightCost);
		DestinyTowerRecord tower = DestinyTowerRecord.Create();
		tower.IsClientEntity = true;
		tower.BuySweepCount = 2;
		Assert.Equal(450u, new SweepPricing(tower).NextSweepCost);
		ShopData shop = ShopData.CreateDefault();
		shop.IsClientEntity = true;
		shop.BuyGameMoneyCount = 3;
		ShopBuyer buyer = new ShopBuyer(shop);
		// 40 equals ManualRefreshShopCost in Config.
		Assert.Equal(40u, buyer.ShopRefreshCost);
		Assert.Equal(7, buyer.GetCostDifference(new ShopCostRecord { CircleRefreshCount = 10 }));
	}

	/// <summary>
	/// Every tree gets a new Id but the same UniqueTreeId 77; the last test changes that id to show
	/// the records depend on it.
	/// </summary>
	static BerryTree NewTree() {
		BerryTree tree = new BerryTree();
		tree.IsClientEntity = true;
		tree.Id = Guid.NewGuid();
		tree.UniqueTreeId = 77;
		return tree;
	}

	[Fact]
	public void BerryTreeWaterAndStealCounts() {
		BerryTree owner = NewTree();
		for (int i = 0;i < 3;i++)
			owner.BeWateredHistory.Add(new WaterTreeRecordEntity());
		owner.BeStolenHistory.Add(new StealBerryRecordEntity { Count = 1 });
		owner.BeStolenHistory.Add(new StealBerryRecordEntity { Count = 2 });
		BerryConfig config = new BerryConfig { BaseWaterCount = 5, WaterBonusCount = 2, MaxStealCount = 4 };
		BerryTreeState state = new BerryTreeState(NewTree(), config, owner);
		// The owner was watered three times, so 5 + 2 * 3 = 11 waterings are allowed and 11 - 3 =
		// 8 are left. Steals count per record rather than by Count, so 4 - 2 = 2 remain.
		Assert.Equal(11, state.MaxWaterCount);
		Assert.Equal(8, state.RemainingWaterCount);
		Assert.Equal(4, state.MaxStealCount);
		Assert.Equal(2, state.RemainingStealCount);
		// Without an owner tree, only the base count of 5 applies.
		Assert.Equal(5, new BerryTreeState(NewTree(), config).MaxWaterCount);
	}

	[Fact]
	public void BerryTreeRecordsWateringAndStealingPerTree() {
		BerryTree visitor = NewTree();
		BerryTree owner = NewTree();
		BerryTreeState state = new BerryTreeState(visitor, new BerryConfig(), owner);
		DateTime now = new DateTime(2024, 5, 10, 12, 0, 0);
		Assert.False(state.HasWatered());
		Assert.False(state.HasBeenStolenFrom());
		// Watering and stealing are written into the visitor's histories, keyed by the owner's Id.
		state.RecordWater(now);
		state.RecordSteal(now, 2);
		Assert.True(state.HasWatered());
		Assert.True(state.HasBeenStolenFrom());
		Assert.Equal(2, visitor.StealHistory[owner.Id].Count);
		Assert.Equal(now, visitor.WaterHistory[owner.Id].WaterTime);
		// With the owner's UniqueTreeId changed, the stored records no longer match, so both
		// checks turn false again.
		owner.UniqueTreeId = 78;
		Assert.False(state.HasWatered());
		Assert.False(state.HasBeenStolenFrom());
	}
}
