/*
 * Sets up a small client scenario and runs it to the end. It first stores a GameSettings in
 * GameContext.Config. It then builds a player, inventory, arena shop and creature marked as client
 * entities, and drives the rule classes over them. Each printout reads the wrapped objects
 * directly, so it shows what the rule call just before it left behind. The run ends by packing an
 * ObjectPayloadResponse around the shop and rebuilding it from bytes through PacketRegistry, which
 * reads the Int32 status first and the body after it.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

// A client's view of the library: settings, a player and its rules, then a response over the wire.
public static class Program {
	public static void Main() {
		// MaxLevel 10 is the same cap given to the species further down, and "normal-ticket" is
		// the template the inventory is stocked with below.
		GameSettings config = new GameSettings { MaxLevel = 10, NormalGachaItemTemplateId = "normal-ticket" };
		config.RefreshArenaShopHours.AddRange(new byte[] { 9, 12, 21 });
		// The settings are stored here, before any player, shop or creature object is created.
		GameContext.Config = config;

		Player player = Player.Create();
		player.Id = Guid.NewGuid();
		player.Name = "Red";
		player.Level = 5;
		PlayerEntity entity = PlayerEntity.Create(player);
		entity.IsClientEntity = true;
		entity.GameMoney = 1000;
		// The list has to exist before AddFightPokemon appends the creature id to it further down.
		entity.FightPokemons = new List<Guid>();
		PlayerState state = new PlayerState(entity);

		ItemInventory inventory = ItemInventory.Create();
		inventory.IsClientEntity = true;
		inventory.AddItem("normal-ticket", 2, default(AccessPlayerEntityItem));
		ulong gachaCost;
		// Three pulls are requested but only two tickets are held, so the printed cost, money and
		// ticket counts show how the missing ticket is handled.
		new NormalGacha(inventory, 3).Gacha(state, out gachaCost);
		Console.WriteLine("Normal gacha x3 with 2 tickets: {0} game money charged, {1} left, {2} tickets left",
			gachaCost, entity.GameMoney, inventory.GetItemCount("normal-ticket"));

		ArenaShop shop = ArenaShop.Create();
		shop.IsClientEntity = true;
		// The last refresh is set to 10:00. With refresh hours 9, 12 and 21 configured above, the
		// next refresh time is then asked for at 11:00 on the same day.
		shop.LastRefreshTime = new DateTime(2024, 5, 10, 10, 0, 0);
		ArenaShopState arena = new ArenaShopState(shop);
		ArenaChallenger challenger = ArenaChallenger.Create();
		challenger.IsClientEntity = true;
		challenger.Honor = 1000;
		uint refreshCost;
		arena.RefreshShop(challenger, out refreshCost);
		Console.WriteLine("Arena shop: next refresh {0:yyyy-MM-dd HH:mm}, manual refresh cost {1} honor, {2} honor left",
			arena.GetNextRefreshTime(new DateTime(2024, 5, 10, 11, 0, 0)), refreshCost, challenger.Honor);
		// Slot 1 is filled by hand because a freshly created ArenaShop holds no slots. In the
		// ShopSlots test, a single assignment leaves exactly one entry.
		shop.ShopItems[1] = new ArenaShopItemInfo { Slot = 1, TemplateId = "ArenaItem2" };
		uint honorCost;
		arena.BuyShopItem(1, challenger, out honorCost);
		Console.WriteLine("Arena shop: bought slot 1 for {0} honor, {1} honor left, sold: {2}",
			honorCost, challenger.Honor, shop.GetShopItem(1).HaveBeenSold);

		Pokemon2 pokemon = Pokemon2.CreateDefault();
		pokemon.Id = Guid.NewGuid();
		pokemon.Level = 1;
		pokemon.IsClientEntity = true;
		pokemon.EffortAttributes = new PokemonAttribute();
		entity.AddFightPokemon(pokemon.Id);
		PokemonSpecies species = new PokemonSpecies { MaxLevel = 10, HpMaxBase = 40, HpMinBase = 20, HpBuff = 100,
			AttackMaxBase = 50, AttackMinBase = 25, AttackBuff = 100, DefenseMaxBase = 45, DefenseMinBase = 20, DefenseBuff = 100,
			SpAtkMaxBase = 30, SpAtkMinBase = 15, SpAtkBuff = 100, SpDefMaxBase = 30, SpDefMinBase = 15, SpDefBuff = 100,
			SpeedMaxBase = 60, SpeedMinBase = 30, SpeedBuff = 100 };
		int oldFightPoint, newFightPoint;
		uint addedExp;
		byte levelUps;
		// 350 exp is fed through the species stat table. The outs report fight point before and
		// after, the exp actually added and the number of level-ups.
		new PokemonStats(pokemon, species).GainExperience(entity, 350, state, out oldFightPoint, out newFightPoint, out addedExp, out levelUps);
		Console.WriteLine("Creature gained {0} exp: {1} level-ups to level {2} ({3} exp), fight point {4}",
			addedExp, levelUps, pokemon.Level, pokemon.Exp, pokemon.PokemonFightPoint);

		// Wraps the arena shop as the payload, so the bytes carry the status and then the shop's
		// slots and counters.
		ObjectPayloadResponse response = new ObjectPayloadResponse { Status = ResponseStatus.Status0, Payload = shop };
		BinaryStream writer = new BinaryStream();
		response.Pack(writer);
		byte[] bytes = writer.ToArray();
		// The receiver builds an empty instance from the command alone. The cast below depends on
		// this command mapping to ObjectPayloadResponse.
		ResponseBase received = PacketRegistry.CreateResponse(PacketCommand.OnlineRewardTimeResult);
		// ResponseBase.UnpackBody reads the Int32 status before the command-specific body, so
		// Status is filled from these bytes.
		received.Unpack(new BinaryStream(bytes));
		ArenaShop copy = ((ObjectPayloadResponse) received).Payload;
		Console.WriteLine("Response packed to {0} bytes, recreated as {1} with status {2}: {3} refreshes, slot 1 {4} sold: {5}",
			bytes.Length, received.GetType().Name, received.Status, copy.ManualRefreshShopItemsCount,
			copy.GetShopItem(1).TemplateId, copy.GetShopItem(1).HaveBeenSold);
	}
}
