/*
 * Pairs a Guid with a label; instances come only from Create because the constructor is private.
 */
using System;

public class TaggedId
{
    public Guid Id { get; set; }
    public string Label { get; set; }

    TaggedId()
    {
    }

    public override string ToString()
    {
        // The label is printed under the TemplateId key.
        return string.Format("Id:{0}|TemplateId:{1}", this.Id, this.Label);
    }

    public static TaggedId Create(Guid Id, string label)
    {
        TaggedId result = new TaggedId();
        result.Id = Id;
        result.Label = label;
        return result;
    }
}
