/*
 * Response holding a name, a list of template ids with counts and a list of Pokemon2 summaries.
 * Unpacking reads the name, then a one-byte template count followed by that many id and count
 * pairs, then a one-byte summary count followed by that many entries, appending to the existing
 * lists. Packing writes the same sequence in the same order.
 */
using SharedDefinations = Dalnolio.Pokemon.ServerClientShared.Definations;

using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 541 })]
public partial class NamedInventoryResponse : ResponseBase {
    private string name;
    private List<Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount> templates;
    public string Name { get { return name; } set { name = value; } }
    public List<Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount> Templates { get { return templates; } set { templates = value; } }
    public List<Pokemon2> PokemonSummaries { get { return pokemonSummaries; } set { pokemonSummaries = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Name = reader.ReadString();
        byte count;
        // The loop runs as many times as the one-byte prefix says, from 0 to 255; with 0 it adds
        // nothing.
        for (count = reader.ReadByte(); count > 0; count -- ) {
            Templates.Add(new Dalnolio.Pokemon.ServerClientShared.Definations.TemplateWithCount {
                TemplateId = reader.ReadString(),
                Count = reader.ReadByte()});
        }
        // The count variable is reused for the summary prefix after the template loop has run it
        // down to zero.
        count = reader.ReadByte();
        for (; count > 0; count -- ) {
            PokemonSummaries.Add(PacketSerializers.ReadGroupEntry(reader));
        }
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Name);
        // The list length is cast to a byte to form the prefix the reader's template loop expects.
        writer.Write((byte)Templates.Count);
        foreach (var template in Templates) {
            writer.Write(template.TemplateId);
            // The reader takes a one-byte count.
            writer.Write((byte)template.Count);
        }
        writer.Write((byte)PokemonSummaries.Count);
        foreach (var pokemon in PokemonSummaries)
            PacketSerializers.WritePokemon(writer, pokemon);
    }
    #endregion
}
