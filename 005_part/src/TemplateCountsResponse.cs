/*
 * Answers TEMPLATE_COUNTS with a dictionary from template ids to counts. It is sent as a one-byte
 * entry count followed by pairs of an id and a count.
 */
using System;
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.TEMPLATE_COUNTS })]
public class TemplateCountsResponse : ResponseBase
{
    private Dictionary<string, TemplateWithCount> _templates;

    public TemplateCountsResponse()
    {
        // An empty dictionary at construction lets unpack add to it directly and lets an unset
        // response pack a count of zero.
        Templates = new Dictionary<string, TemplateWithCount>();
    }

    public Dictionary<string, TemplateWithCount> Templates
    {
        get { return _templates; }
        set { _templates = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        byte templateCount = reader.ReadByte();
        for (int i = 0; i < templateCount; i++)
        {
            string templateId = reader.ReadString();
            TemplateWithCount template = new TemplateWithCount();
            template.TemplateId = templateId;
            template.Count = reader.ReadInt32();
            // Dictionary.Add throws ArgumentException on a duplicate id, so a stream that lists
            // the same template twice fails partway through reading.
            Templates.Add(templateId, template);
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write((byte)Templates.Count);
        foreach (KeyValuePair<string, TemplateWithCount> pair in Templates)
        {
            // The id written comes from the value's TemplateId rather than the key. Unpack then
            // uses that id as both the key and the TemplateId.
            writer.Write(pair.Value.TemplateId);
            writer.Write(pair.Value.Count);
        }
    }
}
