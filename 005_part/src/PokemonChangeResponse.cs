/*
 * Response carrying a set of Pokemon attribute changes, an unsigned 64-bit stamp and a signed
 * 64-bit delta. The changes are read and written through PacketSerializers first, then the two
 * 64-bit values follow.
 */
using SharedDefinations = Dalnolio.Pokemon.ServerClientShared.Definations;


[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 200 })]
public class PokemonChangeResponse : ResponseBase {
    private SharedDefinations.PokemonAttributeChanges changes;
    private ulong stamp;
    private long delta;
    public SharedDefinations.PokemonAttributeChanges Changes { get { return changes; } set { changes = value; } }
    public ulong Stamp { get { return stamp; } set { stamp = value; } }
    public long Delta { get { return delta; } set { delta = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Changes = PacketSerializers.ReadPokemonAttributeChanges(reader);
        Stamp = reader.ReadUInt64();
        Delta = reader.ReadInt64();
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        // A null Changes is replaced by an empty instance and stored back on the property before
        // writing, so packing always emits a changes block and leaves Changes non-null afterwards.
        Changes = Changes ?? new SharedDefinations.PokemonAttributeChanges();
        PacketSerializers.WritePokemonAttributeChanges(writer, Changes);
        writer.Write(Stamp);
        writer.Write(Delta);
    }
    #endregion
}
