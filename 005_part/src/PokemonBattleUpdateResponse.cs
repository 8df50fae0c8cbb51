/*
 * Answers LVLUP_POKEMON with a set of attribute changes, the resulting pokemon attributes, three
 * base stats and the experience gained. Pack and unpack walk the same fixed sequence: the changes
 * record, the attribute record, BaseHp, BaseAttack, BaseDefense, then ExpGained. The nested
 * records go through PacketSerializers, and the plain numbers go straight to the stream.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.LVLUP_POKEMON })]
public class PokemonBattleUpdateResponse : ResponseBase
{
    PokemonAttributeChanges _changes;
    PokemonAttribute _pokemon;
    uint _baseHp;
    uint _baseAttack;
    uint _baseDefense;
    // Experience gained is signed, so a negative amount can be sent.
    int _expGained;

    public PokemonBattleUpdateResponse()
    {
    }

    public PokemonAttributeChanges Changes
    {
        get { return _changes; }
        set { _changes = value; }
    }

    public PokemonAttribute Pokemon
    {
        get { return _pokemon; }
        set { _pokemon = value; }
    }

    public uint BaseHp
    {
        get { return _baseHp; }
        set { _baseHp = value; }
    }
    public uint BaseAttack
    {
        get { return _baseAttack; }
        set { _baseAttack = value; }
    }
    public uint BaseDefense
    {
        get { return _baseDefense; }
        set { _baseDefense = value; }
    }

    public int ExpGained
    {
        get { return _expGained; }
        set { _expGained = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // The two records must be read before the numbers because the writer emits them first.
        // Moving any read shifts every later field.
        Changes = PacketSerializers.ReadPokemonAttributeChanges(reader);
        Pokemon = PacketSerializers.ReadPokemonAttribute(reader);
        BaseHp = reader.ReadUInt32();
        BaseAttack = reader.ReadUInt32();
        BaseDefense = reader.ReadUInt32();
        ExpGained = reader.ReadInt32();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        // A null record is swapped for a new default instance before writing, so the serializers
        // get an object each time. As a side effect, Changes and Pokemon are non-null once packing
        // has run.
        Changes = Changes == null ? new PokemonAttributeChanges() : Changes;
        Pokemon = Pokemon == null ? new PokemonAttribute() : Pokemon;
        PacketSerializers.WritePokemonAttributeChanges(writer, Changes);
        PacketSerializers.WritePokemonAttribute(writer, Pokemon);
        writer.Write(BaseHp);
        writer.Write(BaseAttack);
        writer.Write(BaseDefense);
        writer.Write(_expGained);
    }
}
