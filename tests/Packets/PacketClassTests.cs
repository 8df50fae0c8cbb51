/*
 * Round-trip tests for packet classes. Each case fills a response with Wire.Fill, adds hand-made
 * collection entries, packs it and unpacks it again. The unpack goes either into an instance
 * PacketRegistry creates for the command or into one the test supplies. Mirrors feeds the command
 * and response pairs to the theories, and one theory reuses those rows to check that
 * lookup-created instances supply their own collections. The last test walks every 16-bit command
 * code and compares what the registry creates with the classes marked by a packet attribute.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Xunit;

public class PacketClassTests {
	/// <summary>
	/// Both 7 and 200 stay within a byte's maximum of 255.
	/// </summary>
	static List<TemplateWithCount> SmallCounts() {
		// The inventory layouts carry each count in one byte.
		return new List<TemplateWithCount> { new TemplateWithCount { TemplateId = "ball", Count = 7 }, new TemplateWithCount { TemplateId = "berry", Count = 200 } };
	}

	static Dictionary<string, TemplateWithCount> Counts() {
		// 70000 does not fit in 16 bits, unlike the counts of SmallCounts.
		return new Dictionary<string, TemplateWithCount> { { "gem", new TemplateWithCount { TemplateId = "gem", Count = 70000 } } };
	}

	/// <summary>
	/// Adds two filled equipment attributes keyed by Type and one relic keyed by TemplateId.
	/// Dictionary.Add throws if two fills share a Type, and the relic count of 1 and equipment
	/// count of 2 are asserted later.
	/// </summary>
	static T WithEquipment<T>(T data) where T : EquipmentAndRelicData {
		Wire.Fill(data);
		for (int i = 0;i < 2;i++) {
			PlayerEquipmentAttribute equipment = Wire.Fill(new PlayerEquipmentAttribute());
			data.Equipment.Add(equipment.Type, equipment);
		}
		RelicAttribute relic = Wire.Fill(new RelicAttribute());
		data.Relics.Add(relic.TemplateId, relic);
		return data;
	}

	static ShopData Shop() {
		ShopData shop = Wire.Fill(ShopData.CreateDefault());
		shop.ShopItems.Add(4, new ShopItemInfo { Slot = 4, TemplateId = "tm", HaveBeenSold = true });
		return shop;
	}

	/// <summary>
	/// Each row pairs a command with a filled response. Some commands are written as raw numbers
	/// cast to PacketCommand.
	/// </summary>
	public static IEnumerable<object[]> Mirrors() {
		BattleSummaryResponse summary = Wire.Fill(new BattleSummaryResponse());
		// Includes a negative count, -2, alongside a positive one.
		summary.Location = new ItemCountSnapshot { ItemCounts = new Dictionary<string, int> { { "a", 1 }, { "b", -2 } } };
		summary.Details = new PlayerProfile2();
		yield return new object[] { (PacketCommand) 425, summary };

		ConfigDataResponse config = Wire.Fill(new ConfigDataResponse { Config = Wire.Fill(new GameSettings()) });
		config.Config.RefreshArenaShopHours.Add(12);
		yield return new object[] { PacketCommand.AbrogateLeaderResult, config };

		CounterResponse counter = WithEquipment(new CounterResponse());
		counter.Info = new AttributeValue();
		yield return new object[] { PacketCommand.StageChallengeResultNotify, counter };

		InventoryResponse inventory = Wire.Fill(new InventoryResponse { TemplateCounts = SmallCounts(), PokemonRecords = new List<Pokemon2>() });
		inventory.PokemonRecords.Add(Wire.Pokemon(Wire.Fill(new PokemonAttribute())));
		yield return new object[] { (PacketCommand) 328, inventory };

		NamedInventoryResponse named = Wire.Fill(new NamedInventoryResponse { Templates = SmallCounts(), PokemonSummaries = new List<Pokemon2>() });
		named.PokemonSummaries.Add(Wire.Pokemon(Wire.Fill(new PokemonAttribute())));
		named.PokemonSummaries.Add(Wire.Pokemon(Wire.Fill(new PokemonAttribute())));
		yield return new object[] { (PacketCommand) 541, named };

		InventorySnapshotResponse snapshot = Wire.Fill(new InventorySnapshotResponse { Templates = Counts(), Requirements = new List<Pokemon2>() });
		snapshot.Requirements.Add(Wire.Pokemon(Wire.Fill(new PokemonAttribute())));
		snapshot.Rewards = new List<AttributeValue> { new AttributeValue(), new AttributeValue() };
		yield return new object[] { PacketCommand.LootBoxResult, snapshot };

		ItemGroupsResponse groups = Wire.Fill(new ItemGroupsResponse());
		groups.StartIndex = 2;
		groups.EndIndex = 4;
		// Group 3 holds an empty list, so an empty inner collection is round-tripped as well.
		groups.Groups = new Dictionary<byte, List<string>> { { 9, new List<string> { "x", "y" } }, { 3, new List<string>() } };
		groups.Attributes = new Dictionary<byte, AttributeKey> { { 1, (AttributeKey) 5 }, { 8, (AttributeKey) 250 } };
		yield return new object[] { PacketCommand.Command382, groups };

		NameListResponse names = Wire.Fill(new NameListResponse());
		names.Names.AddRange(new[] { "red", "blue" });
		yield return new object[] { PacketCommand.Ranking, names };

		FlagSet flags = FlagSet.CreateEmpty();
		// Flags 3 and 100 lie in different 32-bit ints of the set.
		flags.SetFlag(3);
		flags.SetFlag(100);
		yield return new object[] { PacketCommand.TeamMemberInfo, Wire.Fill(new ProfileDataResponse { Profile = flags }) };

		yield return new object[] { PacketCommand.PLAYER_PROFILE, Wire.Fill(new ProfileResponse2 { Profile = Wire.Player() }) };

		RewardClaimResponse claim = Wire.Fill(new RewardClaimResponse { Items = SmallCounts(), Bonus = Shop() });
		claim.Rewards = new List<AttributeValue> { new AttributeValue() };
		claim.HasBonus = true;
		yield return new object[] { (PacketCommand) 323, claim };

		StatsResponse stats = Wire.Fill(new StatsResponse());
		stats.Participants = new Dictionary<Guid, EntryInfo> { { Guid.NewGuid(), new EntryInfo() }, { Guid.NewGuid(), new EntryInfo() } };
		yield return new object[] { PacketCommand.Forum, stats };
	}

	[Theory]
	[MemberData(nameof(Mirrors))]
	public void WrittenMirrorsRoundTripThroughTheResponseLookup(PacketCommand command, ResponseBase response) {
		Wire.RoundTripResponse(command, response);
	}

	[Theory]
	[InlineData(PacketCommand.LootBoxResult)]
	[InlineData(PacketCommand.Command382)]
	[InlineData(PacketCommand.Forum)]
	public void LookupInstancesCreateTheListsTheyUnpackInto(PacketCommand command) {
		// Finds the Mirrors row for the command. All three inline commands occur in Mirrors, so
		// row is never null here.
		object[] row = new List<object[]>(Mirrors()).Find(r => (PacketCommand) r[0] == command);
		// Unpacks into the bare instance the registry creates, so that instance must already hold
		// the lists and dictionaries it fills.
		Wire.RoundTrip((ResponseBase) row[1], PacketRegistry.CreateResponse(command));
	}

	[Fact]
	public void TemplateAndItemsResponseRoundTrips() {
		// It carries no command attribute, so the receiver creates it itself.
		TemplateAndItemsResponse response = Wire.Fill(new TemplateAndItemsResponse { TemplateCounts = Counts(), Items = new List<Pokemon2>() });
		response.Items.Add(Wire.Pokemon(Wire.Fill(new PokemonAttribute())));
		// The receiving instance is given empty collections up front for the unpack to fill.
		Wire.RoundTrip(response, new TemplateAndItemsResponse { TemplateCounts = new Dictionary<string, TemplateWithCount>(), Items = new List<Pokemon2>() });
	}

	[Fact]
	public void PayloadResponseRoundTripsItsOrder() {
		RechargeOrder order = RechargeOrder.CreateDefault();
		order.BaseRealMoneyCount = 500;
		order.OrderDetails.Add("gold", 3);
		order.BuyVipBoxList.AddRange(new[] { "vip1", "vip2" });
		RechargeOrder copy = Wire.RoundTripResponse(PacketCommand.Currency, new PayloadResponse { Payload = order }).Payload;
		Assert.Equal(500u, copy.BaseRealMoneyCount);
		Assert.Equal((ushort) 3, copy.OrderDetails["gold"]);
		Assert.Equal(order.BuyVipBoxList, copy.BuyVipBoxList);
	}

	[Fact]
	public void PokemonChangeDeltaKeepsAll64Bits() {
		PokemonChangeResponse response = Wire.Fill(new PokemonChangeResponse { Changes = Wire.Fill(new PokemonAttributeChanges()) });
		// -(2^40) - 5 = -1099511627781. This needs the upper 32 bits, so the value comes back
		// unchanged only if the full 64 bits are carried.
		response.Delta = -(1L << 40) - 5;
		Assert.Equal(response.Delta, Wire.RoundTripResponse((PacketCommand) 200, response).Delta);
	}

	[Fact]
	public void EquipmentAndRelicDataUnpacksRelicsIntoTheLookupInstance() {
		byte[] bytes = Wire.Pack(WithEquipment(new EquipmentAndRelicData()));
		EquipmentAndRelicData copy = (EquipmentAndRelicData) PacketRegistry.CreateResponse(PacketCommand.PlayerView);
		Wire.Unpack(copy, bytes);
		Assert.Single(copy.Relics);
		Assert.Equal(2, copy.Equipment.Count);
	}

	[Fact]
	public void EveryRegisteredClassIsCreatedByTheLookup() {
		HashSet<Type> types = new HashSet<Type>();
		// Tries all 65536 short codes, once as a request and once as a response. A null result
		// means nothing is registered for that code.
		for (int code = short.MinValue;code <= short.MaxValue;code++) {
			foreach (bool request in new[] { true, false }) {
				Func<Packet> create = request ? () => PacketRegistry.CreateRequest((PacketCommand) code) : () => PacketRegistry.CreateResponse((PacketCommand) code);
				Packet packet = create();
				if (packet == null)
					continue;
				types.Add(packet.GetType());
				// A second call must give a new object, so each lookup creates a fresh instance.
				Assert.NotSame(packet, create());
			}
		}
		// The classes carrying a [Protocol] or [Packet] attribute, read here by the attribute names.
		List<Type> registered = new List<Type>(typeof(Packet).Assembly.GetTypes()).FindAll(t => Array.Exists(t.GetCustomAttributes(false), a => a.GetType().Name == "ProtocolAttribute" || a.GetType().Name == "PacketAttribute"));
		Assert.Equal(registered.Count, types.Count);
		// Equal counts plus the superset check mean the created types and the attribute-marked
		// types are the same set.
		Assert.Superset(types, new HashSet<Type>(registered));
	}
}
