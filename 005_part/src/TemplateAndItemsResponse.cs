/*
 * Carries a map from template ids to counts and a list of Pokemon2 entries. Each section is sent
 * as a one-byte count followed by its entries. Template entries travel as a key and a count, and
 * the reader rebuilds each TemplateWithCount from those two values.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public partial class TemplateAndItemsResponse : ResponseBase
{
    private Dictionary<string, TemplateWithCount> _templateCounts;

    public Dictionary<string, TemplateWithCount> TemplateCounts
    {
        get { return _templateCounts; }
        set { _templateCounts = value; }
    }

    public List<Pokemon2> Items
    {
        get { return _items; }
        set { _items = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // Each section's count is one byte, so at most 255 templates and 255 items.
        byte templateCount = reader.ReadByte();
        for (int i = 0; i < templateCount; i++)
        {
            // The id that is read becomes both the dictionary key and the stored TemplateId. A
            // repeated id makes Dictionary.Add throw ArgumentException.
            string templateId = reader.ReadString();
            TemplateWithCount template = new TemplateWithCount();
            template.TemplateId = templateId;
            template.Count = reader.ReadInt32();
            TemplateCounts.Add(templateId, template);
        }

        byte itemCount = reader.ReadByte();
        for (int i = 0; i < itemCount; i++)
        {
            Items.Add(PacketSerializers.ReadGroupEntry(reader));
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        // Only the key and Count are written for each template entry, in the same order the reader
        // expects them.
        writer.Write((byte)TemplateCounts.Count);
        foreach (KeyValuePair<string, TemplateWithCount> pair in TemplateCounts)
        {
            writer.Write(pair.Key);
            writer.Write(pair.Value.Count);
        }

        writer.Write((byte)Items.Count);
        foreach (Pokemon2 item in Items)
        {
            PacketSerializers.WritePokemon(writer, item);
        }
    }
}
