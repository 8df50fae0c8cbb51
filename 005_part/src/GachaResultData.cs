/*
 * A single response type is registered for both OpenBoxResult and OpenMultiBoxResult. It holds
 * Pokemon2 results, template counts and a has-more flag. No body override is shown, and both lists
 * stay null until assigned.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.OpenBoxResult, PacketCommand.OpenMultiBoxResult })]
public class GachaResultData : ResponseBase
{
    List<Pokemon2> mResults;
    public List<Pokemon2> Results
    {
        get { return mResults; }
        set { mResults = value; }
    }

    List<TemplateWithCount> mTemplates;
    public List<TemplateWithCount> Templates
    {
        get { return mTemplates; }
        set { mTemplates = value; }
    }

    bool mHasMore;
    public bool HasMore
    {
        get { return mHasMore; }
        set { mHasMore = value; }
    }
}
