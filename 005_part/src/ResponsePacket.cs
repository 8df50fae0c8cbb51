/*
 * Defines response packet classes that derive from ResponseBase, each tagged through
 * PacketAttribute with one or more PacketCommand values, so one class can serve several commands.
 * Most classes keep plain fields behind properties and override UnpackResponseBody and
 * PackResponseBody to read or write those fields in a fixed order through an IBinaryStream. In the
 * classes that encode fields directly, the write order mirrors the read order field for field, so
 * a packed body unpacks into the same values. Collections go on the stream as a one-byte entry
 * count followed by the entries. Many properties expose a field under a different name, such as
 * Mode over errCode, so searches by property name must follow the field name.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute((PacketCommand)5, (PacketCommand)4)]
public partial class PlayerStatusResponse : ResponseBase
{
    /// <summary>
    /// Public field rather than a property; the constructor creates it empty so callers can Add
    /// without a null check.
    /// </summary>
    public List<int> Scores;

    /// <summary>
    /// Exposed as Mode; the field name does not describe how the value is used.
    /// </summary>
    private Byte errCode;

    /// <summary>
    /// Exposed as Flags.
    /// </summary>
    private byte warnCode;

    private byte level;

    /// <summary>
    /// serverTime is exposed as Duration and serverTime_LocalTime as Timestamp; the two are stored
    /// separately, and setting one never updates the other.
    /// </summary>
    private TimeSpan serverTime;
    private DateTime serverTime_LocalTime;

    /// <summary>
    /// Exposed as PendingIds.
    /// </summary>
    private List<Guid> Pokedoor;

    /// <summary>
    /// Exposed as CompletedIds.
    /// </summary>
    private List<Guid> OldPokemons;

    /// <summary>
    /// All three lists start non-null and empty, but the PendingIds and CompletedIds setters and
    /// the Scores field accept any value, including null.
    /// </summary>
    public PlayerStatusResponse()
    {
        Pokedoor = new List<Guid>();
        OldPokemons = new List<Guid>();
        Scores = new List<int>();
    }

    /// <summary>
    /// Reads and writes the field player; the property name differs from the field name.
    /// </summary>
    public StatusRecord Status3
    {
        get { return this.player; }
        set { this.player = value; }
    }

    public byte Mode
    {
        get { return this.errCode; }
        set { this.errCode = value; }
    }

    public byte Flags
    {
        get { return this.warnCode; }
        set { this.warnCode = value; }
    }

    public byte Level
    {
        get { return this.level; }
        set { this.level = value; }
    }

    public TimeSpan Duration
    {
        get { return serverTime; }
        set { serverTime = value; }
    }

    public DateTime Timestamp
    {
        get { return serverTime_LocalTime; }
        set { serverTime_LocalTime = value; }
    }

    public List<Guid> PendingIds
    {
        get { return Pokedoor; }
        set { Pokedoor = value; }
    }

    public List<Guid> CompletedIds
    {
        get { return OldPokemons; }
        set { OldPokemons = value; }
    }

    /// <summary>
    /// Place, Item, Prize, Owner, Requirement and Criteria each wrap a field with a different name,
    /// for example Place over dnaGraph and Criteria over sign.
    /// </summary>
    public EventCategory Place
    {
        get { return this.dnaGraph; }
        set { this.dnaGraph = value; }
    }

    public EventKind Item
    {
        get { return this.stage; }
        set { this.stage = value; }
    }

    public PrizeRecord Prize
    {
        get { return this.treasureBox; }
        set { this.treasureBox = value; }
    }

    public OwnerRecord Owner
    {
        get { return this.pvpRecord; }
        set { this.pvpRecord = value; }
    }

    public GameSettings Requirement
    {
        get { return this.advRecord; }
        set { this.advRecord = value; }
    }

    public BattleSetup Criteria
    {
        get { return this.sign; }
        set { this.sign = value; }
    }
}

/// <summary>
/// The body is an unsigned 64-bit value in hp followed by an unsigned 32-bit value in atk, exposed
/// as Counter and Sequence.
/// </summary>
[PacketAttribute((PacketCommand)40)]
public class CounterPairResponse : ResponseBase
{
    private UInt64 hp;
    private UInt32 atk;

    public CounterPairResponse()
    {
    }

    public UInt64 Counter
    {
        get { return hp; }
        set { hp = value; }
    }

    public UInt32 Sequence
    {
        get { return atk; }
        set { atk = value; }
    }

    /// <summary>
    /// The 64-bit value must be read before the 32-bit one; swapping the two reads would split the
    /// bytes at the wrong place and corrupt both fields.
    /// </summary>
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        UInt64 patchHp = reader.ReadUInt64();
        this.hp = patchHp;
        this.atk = reader.ReadUInt32();
    }

    /// <summary>
    /// Writes hp first and atk second, matching the read order above.
    /// </summary>
    protected override void PackResponseBody(IBinaryStream writer)
    {
        UInt64 patchHp = hp;
        writer.Write(patchHp);
        writer.Write(atk);
    }
}

/// <summary>
/// Commands 21 and 103 share this layout, whose body is a single Int32.
/// </summary>
[PacketAttribute((PacketCommand)21, (PacketCommand)103)]
public class IntResponse : ResponseBase
{
    private int score;

    public IntResponse()
    {
    }

    public int Value
    {
        get { return this.score; }
        set { this.score = value; }
    }
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.score = reader.ReadInt32();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(score);
    }
}

/// <summary>
/// Three commands share this layout, whose body is one unsigned 64-bit id.
/// </summary>
[PacketAttribute((PacketCommand)500, (PacketCommand)442, (PacketCommand)452)]
public class IdResponse : ResponseBase
{
    private ulong id;

    public IdResponse()
    {
    }

    public ulong Id
    {
        get { return this.id; }
        set { this.id = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.id = reader.ReadUInt64();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(id);
    }
}

[PacketAttribute((PacketCommand)344, (PacketCommand)342)]
public partial class StateResponse : ResponseBase
{

    public StateResponse()
    {
    }

    /// <summary>
    /// Wraps the field success; its encoding is done by the PacketSerializers helpers, so the
    /// layout is set by those two methods.
    /// </summary>
    public ScoreRecord State
    {
        get { return this.success; }
        set { this.success = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.success = PacketSerializers.ReadScoreRecord(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WriteScoreRecord(writer, success);
    }
}

/// <summary>
/// Three commands share this layout, whose body is one string held in seed.
/// </summary>
[PacketAttribute((PacketCommand)122, (PacketCommand)8, (PacketCommand)542)]
public class NameResponse : ResponseBase
{
    private string seed;

    public NameResponse()
    {
    }

    public string Name
    {
        get { return seed; }
        set { seed = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.seed = reader.ReadString();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(seed);
    }
}

/// <summary>
/// The body is one unsigned 32-bit count held in credit.
/// </summary>
[PacketAttribute((PacketCommand)304)]
public class CountResponse : ResponseBase
{
    private UInt32 credit;

    public CountResponse()
    {
    }

    public UInt32 Count
    {
        get { return this.credit; }
        set { this.credit = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.credit = reader.ReadUInt32();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(credit);
    }
}

[PacketAttribute((PacketCommand)424)]
public partial class PlacementResponse : ResponseBase
{
    public PlacementResponse()
    {
    }

    /// <summary>
    /// Holder, Location and ItemRef wrap the fields holder, location and itemRef, with no body
    /// overrides in this class.
    /// </summary>
    public PlayerStatus Holder
    {
        get { return this.holder; }
        set { this.holder = value; }
    }

    public EventCategory Location
    {
        get { return this.location; }
        set { this.location = value; }
    }

    public EventKind ItemRef
    {
        get { return this.itemRef; }
        set { this.itemRef = value; }
    }
}

/// <summary>
/// The body holds kind, token and seed, then a one-byte entry count, then that many string keys
/// each followed by an Int16 value.
/// </summary>
[PacketAttribute((PacketCommand)112)]
public class ItemCountsResponse : ResponseBase
{
    private Dictionary<string, short> counts;
    private byte kind;
    private ulong token;
    private ulong seed;

    public ItemCountsResponse()
    {
        // Counts starts empty so that UnpackResponseBody and AddOrIncrement can add to it at once.
        Counts = new Dictionary<string, short>();
    }

    public Dictionary<string, short> Counts
    {
        get { return this.counts; }
        set { this.counts = value; }
    }

    public byte Kind
    {
        get { return this.kind; }
        set { this.kind = value; }
    }

    public ulong Token
    {
        get { return this.token; }
        set { this.token = value; }
    }

    public ulong Seed
    {
        get { return this.seed; }
        set { this.seed = value; }
    }

    /// <summary>
    /// Entries are added to the Counts already present instead of replacing it, so a reused
    /// instance keeps its old keys, and Dictionary.Add throws ArgumentException when a key repeats
    /// in the body or already exists.
    /// </summary>
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.kind = reader.ReadByte();
        this.token = reader.ReadUInt64();
        this.seed = reader.ReadUInt64();
        // A count of 0 leaves Counts as it was; because the count is one byte, the loop runs
        // between 0 and 255 times.
        byte count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            // Arguments are evaluated left to right, so the key string is read before its Int16
            // value, as PackResponseBody writes them.
            Counts.Add(reader.ReadString(), reader.ReadInt16());
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(kind);
        writer.Write(token);
        writer.Write(seed);
        // The count is written as a single byte, matching the one-byte read in UnpackResponseBody.
        writer.Write((byte)Counts.Count);
        foreach (KeyValuePair<string, short> pair in Counts)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value);
        }
    }

    /// <summary>
    /// Adds a new key with the given amount or adds the amount to the existing value; for example,
    /// a key holding 5 with amount 3 ends at 8, and a key not yet present ends at 3.
    /// </summary>
    public void AddOrIncrement(string key, short amount)
    {
        if (!Counts.ContainsKey(key))
        {
            Counts.Add(key, amount);
        }
        else
        {
            // The sum is computed as int, because short addition promotes to int, and is then cast
            // back to short to store it.
            Counts[key] = (short)(Counts[key] + amount);
        }
    }
}

/// <summary>
/// Unlike ItemCountsResponse, the entries come first and the one-byte slot comes last, after every
/// entry.
/// </summary>
[PacketAttribute((PacketCommand)383)]
public class TemplateCountsResponse2 : ResponseBase
{
    private Dictionary<string, TemplateWithCount> templates;
    private byte slot;

    public TemplateCountsResponse2()
    {
        Templates = new Dictionary<string, TemplateWithCount>();
    }

    public Dictionary<string, TemplateWithCount> Templates
    {
        get { return this.templates; }
        set { this.templates = value; }
    }

    public byte Slot
    {
        get { return this.slot; }
        set { this.slot = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        byte count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            // The template id is sent only once, as the key, and is copied into the new
            // TemplateWithCount so the key and TemplateId agree.
            string templateId = reader.ReadString();
            TemplateWithCount template = new TemplateWithCount();
            template.TemplateId = templateId;
            template.Count = reader.ReadInt32();
            Templates.Add(templateId, template);
        }
        this.slot = reader.ReadByte();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write((byte)Templates.Count);
        foreach (KeyValuePair<string, TemplateWithCount> pair in Templates)
        {
            writer.Write(pair.Key);
            // Only Count is written for each value; on read, each value's TemplateId is rebuilt
            // from its key.
            writer.Write(pair.Value.Count);
        }
        writer.Write(slot);
    }
}

[PacketAttribute((PacketCommand)428)]
public partial class ItemQuantityResponse : ResponseBase
{
    private ulong amount;

    public ItemQuantityResponse()
    {
    }

    /// <summary>
    /// Wraps the field player as an EventKind; Amount wraps amount.
    /// </summary>
    public EventKind Item
    {
        get { return this.player; }
        set { this.player = value; }
    }

    public ulong Amount
    {
        get { return this.amount; }
        set { this.amount = value; }
    }
}

/// <summary>
/// Same layout as CounterPairResponse, an unsigned 64-bit value followed by an unsigned 32-bit
/// value, but bound to command 41 instead of 40.
/// </summary>
[PacketAttribute((PacketCommand)41)]
public class TimedCounterResponse : ResponseBase
{
    private ulong timestamp;
    private uint counter;

    public TimedCounterResponse()
    {
    }

    public ulong Timestamp
    {
        get { return timestamp; }
        set { timestamp = value; }
    }

    public uint Counter
    {
        get { return counter; }
        set { counter = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        ulong value = reader.ReadUInt64();
        this.timestamp = value;
        this.counter = reader.ReadUInt32();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        ulong value = timestamp;
        writer.Write(value);
        writer.Write(counter);
    }
}

[PacketAttribute((PacketCommand)114)]
public partial class PokemonListResponse : ResponseBase
{

    public PokemonListResponse()
    {
    }

    /// <summary>
    /// Wraps the field charms.
    /// </summary>
    public List<Pokemon2> Pokemon
    {
        get { return this.charms; }
        set { this.charms = value; }
    }
}

[PacketAttribute((PacketCommand)85)]
public partial class EntryListResponse : ResponseBase
{
    /// <summary>
    /// Wraps the field skills.
    /// </summary>
    public List<EntryInfo> Entries
    {
        get { return this.skills; }
        set { this.skills = value; }
    }
}

[PacketAttribute((PacketCommand)550)]
public class BattleStatsResponse : ResponseBase
{
    private int wins;
    private int losses;
    private int draws;
    private Dictionary<string, int> counters;
    private Dictionary<Guid, int> guidCounters;

    /// <summary>
    /// Counters and GuidCounters stay null until UnpackResponseBody or PackResponseBody runs, or a
    /// caller sets them.
    /// </summary>
    public BattleStatsResponse()
    {
    }

    public int Wins
    {
        get { return this.wins; }
        set { this.wins = value; }
    }

    public int Losses
    {
        get { return this.losses; }
        set { this.losses = value; }
    }

    public int Draws
    {
        get { return this.draws; }
        set { this.draws = value; }
    }

    public Dictionary<string, int> Counters
    {
        get { return this.counters; }
        set { this.counters = value; }
    }

    public Dictionary<Guid, int> GuidCounters
    {
        get { return this.guidCounters; }
        set { this.guidCounters = value; }
    }

    /// <summary>
    /// The three Int32 totals come first, then a string-keyed section and a Guid-keyed section,
    /// each with its own one-byte count.
    /// </summary>
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // Fresh dictionaries are created on every unpack, so earlier contents are discarded
        // instead of merged as in ItemCountsResponse; a key repeated inside one section still
        // makes Add throw.
        Counters = new Dictionary<string, int>();
        GuidCounters = new Dictionary<Guid, int>();
        this.wins = reader.ReadInt32();
        this.losses = reader.ReadInt32();
        this.draws = reader.ReadInt32();

        byte count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            Counters.Add(reader.ReadString(), reader.ReadInt32());
        }

        // The count variable is reused for the second section, which has its own count byte read
        // after all string entries.
        count = reader.ReadByte();
        for (int i = 0; i < count; i++)
        {
            GuidCounters.Add(reader.ReadGuid(), reader.ReadInt32());
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        // A null dictionary is replaced with an empty one and stored back into the property, so
        // packing leaves both non-null and a null section goes out as a count of 0.
        Counters = Counters ?? new Dictionary<string, int>();
        GuidCounters = GuidCounters ?? new Dictionary<Guid, int>();

        writer.Write(wins);
        writer.Write(losses);
        writer.Write(draws);

        // Each section's count is cast to a single byte, matching the one-byte reads in
        // UnpackResponseBody.
        writer.Write((byte)Counters.Count);
        foreach (KeyValuePair<string, int> pair in Counters)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value);
        }

        writer.Write((byte)GuidCounters.Count);
        foreach (KeyValuePair<Guid, int> pair in GuidCounters)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value);
        }
    }
}

[PacketAttribute((PacketCommand)350)]
public partial class TeamResponse : ResponseBase
{
    private Guid pokemonId;
    private List<Guid> advResults;

    public TeamResponse()
    {
    }

    /// <summary>
    /// LeaderId wraps pokemonId and MemberIds wraps advResults, with no body overrides in this
    /// class.
    /// </summary>
    public Guid LeaderId
    {
        get { return this.pokemonId; }
        set { this.pokemonId = value; }
    }

    public List<Guid> MemberIds
    {
        get { return this.advResults; }
        set { this.advResults = value; }
    }

    /// <summary>
    /// Wraps the field skills.
    /// </summary>
    public List<EntryInfo> Members
    {
        get { return this.skills; }
        set { this.skills = value; }
    }
}

[PacketAttribute((PacketCommand)511)]
public partial class PokemonDetailResponse : ResponseBase
{
    private PokemonAttribute attribute;

    public List<Pokemon2> Pokemons
    {
        get { return this.charms; }
        set { this.charms = value; }
    }

    /// <summary>
    /// Pokemons wraps charms, Attributes wraps skills and Attribute wraps attribute.
    /// </summary>
    public Dictionary<AttributeKey, AttributeValue> Attributes
    {
        get { return this.skills; }
        set { this.skills = value; }
    }

    public PokemonAttribute Attribute
    {
        get { return this.attribute; }
        set { this.attribute = value; }
    }
}

[PacketAttribute((PacketCommand)108)]
public partial class PokemonListUpdate : ResponseBase
{

    public PokemonListUpdate()
    {
    }

    /// <summary>
    /// Wraps the field pokemons.
    /// </summary>
    public List<Pokemon2> Pokemons
    {
        get { return this.pokemons; }
        set { this.pokemons = value; }
    }
}

/// <summary>
/// The body is two Int32 values, with FirstValue read and written before SecondValue.
/// </summary>
[PacketAttribute((PacketCommand)512)]
public class PairIntResponse : ResponseBase
{
    private int firstValue;
    private int secondValue;

    public PairIntResponse()
    {
    }

    public int FirstValue
    {
        get { return this.firstValue; }
        set { this.firstValue = value; }
    }

    public int SecondValue
    {
        get { return this.secondValue; }
        set { this.secondValue = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        int value = reader.ReadInt32();
        this.firstValue = value;
        this.secondValue = reader.ReadInt32();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        int value = firstValue;
        writer.Write(value);
        writer.Write(secondValue);
    }
}

[PacketAttribute((PacketCommand)208)]
public partial class SinglePokemonResponse : ResponseBase
{

    public SinglePokemonResponse()
    {
    }

    /// <summary>
    /// Wraps the field charm, the single value that both overrides read and write.
    /// </summary>
    public Pokemon2 Pokemon
    {
        get { return this.charm; }
        set { this.charm = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // The body is a single Pokemon2 in the layout used by PacketSerializers.
        this.charm = PacketSerializers.ReadGroupEntry(reader);
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        // Writes charm through PacketSerializers.WritePokemon.
        PacketSerializers.WritePokemon(writer, charm);
    }
}

/// <summary>
/// Passes the commands to AttributeBase; params lets a class list any number of commands, and the
/// classes above use between one and three.
/// </summary>
internal sealed class PacketAttribute : AttributeBase
{
    public PacketAttribute(params PacketCommand[] commands)
        : base(commands)
    {
    }
}
