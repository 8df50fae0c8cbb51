/*
 * Response that carries a sequence number, a list of template ids with counts and a list of
 * Pokemon2 records. Each list is preceded by a one-byte length, so the reader loops that many
 * times and appends to the existing lists. The writer emits the same layout: sequence number,
 * template count, template id and count pairs, record count, then each record through
 * PacketSerializers.
 */
using SharedDefinations = Dalnolio.Pokemon.ServerClientShared.Definations;

using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 328 })]
public partial class InventoryResponse : ResponseBase {
    private uint sequenceNumber;
    private List<Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount> templateCounts;
    public uint SequenceNumber { get { return sequenceNumber; } set { sequenceNumber = value; } }
    public List<Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount> TemplateCounts { get { return templateCounts; } set { templateCounts = value; } }
    public List<Pokemon2> PokemonRecords { get { return pokemonRecords; } set { pokemonRecords = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        SequenceNumber = reader.ReadUInt32();
        byte count;
        // The one-byte prefix bounds the loop to 0 to 255 iterations; a prefix of 0 adds nothing
        // to TemplateCounts.
        for (count = reader.ReadByte(); count > 0; count -- ) {
            // Each entry is built from a string id then a one-byte count, matching the writer's
            // order.
            TemplateCounts.Add(new Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount {
                TemplateId = reader.ReadString(),
                Count = reader.ReadByte()});
        }
        // A second one-byte prefix gives the number of records, each decoded by
        // PacketSerializers.ReadGroupEntry and appended to PokemonRecords.
        count = reader.ReadByte();
        for (; count > 0; count -- ) {
            PokemonRecords.Add(PacketSerializers.ReadGroupEntry(reader));
        }
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(SequenceNumber);
        // The list length is cast to a byte to form the prefix the reader's loop consumes.
        writer.Write((byte)TemplateCounts.Count);
        foreach (var template in TemplateCounts) {
            writer.Write(template.TemplateId);
            // The reader takes a one-byte count.
            writer.Write((byte)template.Count);
        }
        writer.Write((byte)PokemonRecords.Count);
        foreach (var pokemon in PokemonRecords)
            PacketSerializers.WritePokemon(writer, pokemon);
    }
    #endregion
}
