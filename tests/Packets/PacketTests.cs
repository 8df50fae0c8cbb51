/*
 * Checks packet serialization by packing a populated packet, unpacking the bytes into an empty
 * instance that the command registry creates, then comparing the JSON of both objects' public
 * properties and packing the copy again to compare bytes. Wire holds the shared steps. Fill gives
 * scalar properties distinct values from a static counter. RoundTripRequest and RoundTripResponse
 * choose the empty copy by command, and RoundTrip runs the comparisons. The test class feeds it
 * plain request packets and responses that carry nested serialized objects. One test also checks a
 * hand-written byte layout, so it tests the exact encoding and not only symmetry.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using Dalnolio.Pokemon.ServerClientShared.Definations;
using Dalnolio.Pokemon.ServerClientShared.Entities.Entity;
using Xunit;

/// <summary>
/// Packs as the sender does, recreates the class from the command lookup and unpacks as the
/// receiver does.
/// </summary>
public static class Wire {
	/// <summary>
	/// Counter shared by every Fill call; it only grows, so values differ between properties and
	/// packets, and the values any one object gets depend on how many fills ran before it.
	/// </summary>
	static int seed;

	public static byte[] Pack(Packet packet) {
		BinaryStream writer = new BinaryStream();
		packet.Pack(writer);
		return writer.ToArray();
	}

	/// <summary>
	/// Unpacks the bytes into packet, which must read them to the end.
	/// </summary>
	public static void Unpack(Packet packet, byte[] bytes) {
		BinaryStream reader = new BinaryStream(bytes);
		packet.Unpack(reader);
		// Reading one more byte must throw, so a packet whose Unpack reads fewer bytes than its
		// Pack wrote fails here.
		Assert.Throws<System.IO.EndOfStreamException>(() => reader.ReadByte());
	}

	/// <summary>
	/// Unpacks the bytes of packet into copy; the public fields must come back equal and the copy
	/// must pack to the same bytes.
	/// </summary>
	public static T RoundTrip<T>(T packet, Packet copy) where T : Packet {
		byte[] bytes = Pack(packet);
		Unpack(copy, bytes);
		// The registry must return the same concrete class as the original, or the comparisons
		// below would be between different shapes.
		Assert.IsType(packet.GetType(), copy);
		// A property keeps the value Fill gave it only if it travels over the wire. A property
		// that Pack skips or Unpack drops comes back at its default, so the two JSON strings
		// differ.
		Assert.Equal(Fields(packet), Fields(copy));
		// A second check that does not depend on JSON: the copy must pack to exactly the original
		// bytes.
		Assert.Equal(bytes, Pack(copy));
		return (T) copy;
	}

	public static T RoundTripRequest<T>(PacketCommand command, T request) where T : Packet {
		// For an unknown command CreateRequest returns null, as LookupsReturnNullForUnknownCodes
		// shows, and Unpack on that null copy throws instead of failing an assertion.
		return RoundTrip(request, PacketRegistry.CreateRequest(command));
	}

	/// <summary>
	/// The lists the response appends to are created first, as its callers do.
	/// </summary>
	public static T RoundTripResponse<T>(PacketCommand command, T response) where T : ResponseBase {
		ResponseBase copy = PacketRegistry.CreateResponse(command);
		// Looks for settable generic properties (lists, dictionaries) that are still null and sets
		// each to a new empty instance through its parameterless constructor.
		foreach (PropertyInfo property in copy.GetType().GetProperties())
			if (property.PropertyType.IsGenericType && property.GetSetMethod() != null && property.GetValue(copy) == null)
				property.SetValue(copy, Activator.CreateInstance(property.PropertyType));
		return RoundTrip(response, copy);
	}

	public static string Fields(object value) {
		// Serializes with the runtime type, so every public property of the concrete class is in
		// the string and not only those of object.
		return JsonSerializer.Serialize(value, value.GetType());
	}

	/// <summary>
	/// Gives every public settable scalar property its own value (DateTimes in whole seconds).
	/// </summary>
	public static T Fill<T>(T value) {
		foreach (PropertyInfo property in value.GetType().GetProperties()) {
			// Read-only properties cannot be set, and IsClientEntity is skipped by name, so it
			// keeps the value that the constructor or factory gave it.
			if (property.GetSetMethod() == null || property.Name == "IsClientEntity")
				continue;
			// n cycles from 1 to 100: seed 99 gives 100 and seed 100 gives 1. That range fits
			// every primitive type, byte and sbyte included.
			int n = ++seed % 100 + 1;
			Type type = property.PropertyType;
			// Strings become "s" plus n, and bools alternate with n's parity. Guids differ in
			// their first and last fields, DateTimes are whole minutes after a fixed local
			// midnight, and TimeSpans are n ticks. Enums take raw n whether or not it is a named
			// member. Any other type gives null and is left as it is, so callers must fill nested
			// objects and collections themselves.
			object sample = type == typeof(string) ? "s" + n
				: type == typeof(bool) ? n % 2 == 1
				: type == typeof(Guid) ? new Guid(n, 2, 3, new byte[] { 4, 5, 6, 7, 8, 9, 10, (byte) n })
				: type == typeof(DateTime) ? new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Local).AddMinutes(n)
				: type == typeof(TimeSpan) ? TimeSpan.FromTicks(n)
				: type.IsEnum ? Enum.ToObject(type, n)
				: type.IsPrimitive ? Convert.ChangeType(n, type)
				: null;
			if (sample != null)
				property.SetValue(value, sample);
		}
		return value;
	}

	public static Pokemon2 Pokemon(PokemonAttribute effort) {
		// Three skill levels give the list encoding a count and entries to carry. The effort
		// argument may be null, which tests how the packer handles a missing effort block.
		Pokemon2 pokemon = Fill(Pokemon2.CreateDefault());
		pokemon.SkillLevels.AddRange(new byte[] { 3, 1, 4 });
		pokemon.EffortAttributes = effort;
		return pokemon;
	}

	public static Player Player() {
		// Inside Wire the bare name Player refers to this method, so global:: is needed to reach
		// the Player type.
		return Fill(global::Player.Create());
	}
}

public class PacketTests {
	public static IEnumerable<object[]> Requests() {
		// The values include a negative and one above 65535, so an unsigned or 16-bit value
		// encoding could not round trip.
		GuidDictionaryPacket dictionary = Wire.Fill(new GuidDictionaryPacket());
		dictionary.Attributes = new Dictionary<string, int> { { "hp", -3 }, { "atk", 70000 } };
		// Commands are raw numbers. RoundTrip's IsType check proves that the registry maps each
		// one to the class of the packet next to it.
		yield return new object[] { (PacketCommand) 207, dictionary };
		// EnumGuidPacket's unpack mirrors its pack: Kind as one byte, then Id.
		yield return new object[] { (PacketCommand) 482, Wire.Fill(new EnumGuidPacket()) };
	}

	[Theory]
	[MemberData(nameof(Requests))]
	public void RequestPacksAndUnpacksIntoTheClassOfItsCommand(PacketCommand command, Packet request) {
		Wire.RoundTripRequest(command, request);
	}

	[Fact]
	public void ResponsePacksAndUnpacksWithItsStatus() {
		BattleStatsResponse response = Wire.Fill(new BattleStatsResponse());
		// Status is set after Fill so the final assertion knows its value; the copy gets it only
		// from the packed body.
		response.Status = ResponseStatus.Status404;
		response.Counters = new Dictionary<string, int> { { "a", 1 } };
		// The key is random on each run, which is fine because the copy is compared with the
		// original and not with a fixed value.
		response.GuidCounters = new Dictionary<Guid, int> { { Guid.NewGuid(), -9 } };
		BattleStatsResponse copy = Wire.RoundTripResponse((PacketCommand) 550, response);
		Assert.Equal(ResponseStatus.Status404, copy.Status);
	}

	[Fact]
	public void LookupsReturnNullForUnknownCodes() {
		// Both lookups must return null for a code with no registration rather than throw.
		Assert.Null(PacketRegistry.CreateRequest((PacketCommand) 9999));
		Assert.Null(PacketRegistry.CreateResponse((PacketCommand) 9999));
		// One code can map to different classes in each direction: 21 gives MessageCatalog as a
		// request and IntResponse as a response.
		Assert.IsType<MessageCatalog>(PacketRegistry.CreateRequest((PacketCommand) 21));
		Assert.IsType<IntResponse>(PacketRegistry.CreateResponse((PacketCommand) 21));
	}

	public static IEnumerable<object[]> SerializerCarriers() {
		PokemonBattleUpdateResponse battle = Wire.Fill(new PokemonBattleUpdateResponse());
		battle.Changes = Wire.Fill(new PokemonAttributeChanges());
		// Fill only produces values from 1 to 100, so this negative Hp is what tests a signed
		// field.
		battle.Changes.Hp = -40;
		battle.Pokemon = Wire.Fill(new PokemonAttribute());
		yield return new object[] { PacketCommand.LVLUP_POKEMON, battle };

		RelicInventoryResponse relics = Wire.Fill(new RelicInventoryResponse());
		relics.Relics.Add(Wire.Fill(new RelicAttribute()));
		relics.Relics.Add(Wire.Fill(new RelicAttribute()));
		yield return new object[] { PacketCommand.RESOLVE_RELIC, relics };

		// WritePokemon gives a null EffortAttributes a zero block on the packed object itself.
		SinglePokemonResponse single = Wire.Fill(new SinglePokemonResponse());
		single.Pokemon = Wire.Pokemon(null);
		yield return new object[] { PacketCommand.Command208, single };

		AccountRecordPacket account = Wire.Fill(new AccountRecordPacket());
		account.Profile = Wire.Fill(new GameSettings());
		account.Profile.RefreshArenaShopHours.AddRange(new byte[] { 6, 18 });
		yield return new object[] { PacketCommand.TopChallengeGroups, account };

		ShopData shop = Wire.Fill(ShopData.CreateDefault());
		// The keys match each item's Slot, and only one item is marked sold, so a dropped flag or
		// a wrong key is caught.
		shop.ShopItems.Add(2, new ShopItemInfo { Slot = 2, TemplateId = "potion", HaveBeenSold = true });
		shop.ShopItems.Add(5, new ShopItemInfo { Slot = 5, TemplateId = "ball" });
		// Payload is set before Fill runs, and Fill leaves it alone because its type is not a
		// scalar, so the shop survives.
		yield return new object[] { PacketCommand.TopSumChallenge, Wire.Fill(new PayloadPacket { Payload = shop }) };

		ArenaShop arena = Wire.Fill(ArenaShop.Create());
		arena.ShopItems.Add(1, new ArenaShopItemInfo { Slot = 1, TemplateId = "gem", HaveBeenSold = true });
		yield return new object[] { PacketCommand.OnlineRewardTimeResult, Wire.Fill(new ObjectPayloadResponse { Payload = arena }) };

		yield return new object[] { (PacketCommand) 380, Wire.Fill(new ProfileResponse { Profile = Wire.Fill(DestinyTowerRecord.Create()) }) };

		ItemInventory inventory = Wire.Fill(ItemInventory.Create());
		inventory.AddItem("jewel", 3, default(AccessPlayerEntityItem));
		// A count of 70000 needs more than 16 bits, so the item count must be encoded at a wider
		// width to round trip.
		inventory.AddItem("stone", 70000, default(AccessPlayerEntityItem));
		yield return new object[] { PacketCommand.RechargeResult, Wire.Fill(new AssetDataResponse { Asset = inventory }) };

		// The history itself is not filled, only its records. One watering record and two steal
		// records give the two lists different counts.
		BerryTreeHistory history = new BerryTreeHistory();
		history.BeWateredHistory.Add(Wire.Fill(new WaterTreeRecordEntity()));
		history.BeStolenHistory.Add(Wire.Fill(new StealBerryRecordEntity()));
		history.BeStolenHistory.Add(Wire.Fill(new StealBerryRecordEntity()));
		yield return new object[] { PacketCommand.OpenSportsCar, Wire.Fill(new ResultPacket { Result = history }) };

		ConditionalPayloadResponse login = Wire.Fill(new ConditionalPayloadResponse());
		// Fill may have set HasPayload to false, depending on n's parity, so it is forced true
		// here to make sure the payload is carried.
		login.HasPayload = true;
		login.Payload = Wire.Fill(new PlayerRecord { Owner = Wire.Player() });
		yield return new object[] { PacketCommand.JOIN_TEAM, login };
	}

	[Theory]
	[MemberData(nameof(SerializerCarriers))]
	public void SerializerPairsRoundTripThroughTheirResponses(PacketCommand command, ResponseBase response) {
		Wire.RoundTripResponse(command, response);
	}

	[Fact]
	public void BodyBytesFollowTheWireEncoding() {
		// Builds one record by hand with distinct byte patterns and checks the exact packed layout
		// rather than a round trip.
		BerryTreeHistory history = new BerryTreeHistory();
		history.BeWateredHistory.Add(new WaterTreeRecordEntity {
			PlayerId = new Guid("00112233-4455-6677-8899-aabbccddeeff"),
			PlayerName = "Ab",
			TreeId = 0x0102030405060708,
			WaterTime = new DateTime(2001, 9, 9, 1, 46, 40, DateTimeKind.Utc)
		});
		ResultPacket response = new ResultPacket { Status = ResponseStatus.Status404, Result = history };
		byte[] expected = {
			0x94, 0x01, 0, 0, // status 404, the enum at its Int32 width
			1, // one watering record
			0x33, 0x22, 0x11, 0x00, 0x55, 0x44, 0x77, 0x66, 0x88, 0x99, 0xaa, 0xbb, 0xcc, 0xdd, 0xee, 0xff, // Guid
			2, (byte) 'A', (byte) 'b', // length-prefixed UTF-8
			8, 7, 6, 5, 4, 3, 2, 1, // little-endian UInt64
			0x00, 0xca, 0x9a, 0x3b, // 1000000000 Unix seconds as Int32
			0 // no steal records
		};
		// Byte arrays are compared element by element, so an extra, missing or reordered byte
		// fails.
		Assert.Equal(expected, Wire.Pack(response));
	}
}
