/*
 * Answers POKEMON_STATUS with a pokemon's attribute record, followed by current HP, maximum HP and
 * an update time. The read order and the write order are the same, so a new field must be added at
 * the same point in both methods.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.POKEMON_STATUS })]
public class PokemonStatusResponse : ResponseBase
{
    private PokemonAttribute _pokemon;

    private uint _currentHp;

    // Nothing ties CurrentHp to MaxHp, so a current value above the maximum is stored and sent as
    // given.
    private uint _maxHp;

    private ulong _updatedAt;

    public PokemonStatusResponse()
    {
    }

    public PokemonAttribute Pokemon
    {
        get { return _pokemon; }
        set { _pokemon = value; }
    }

    public uint CurrentHp
    {
        get { return _currentHp; }
        set { _currentHp = value; }
    }

    public uint MaxHp
    {
        get { return _maxHp; }
        set { _maxHp = value; }
    }

    public ulong UpdatedAt
    {
        get { return _updatedAt; }
        set { _updatedAt = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Pokemon = PacketSerializers.ReadPokemonAttribute(reader);
        CurrentHp = reader.ReadUInt32();
        MaxHp = reader.ReadUInt32();
        UpdatedAt = reader.ReadUInt64();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        PacketSerializers.WritePokemonAttribute(writer, Pokemon);
        writer.Write(CurrentHp);
        writer.Write(MaxHp);
        writer.Write(UpdatedAt);
    }
}
