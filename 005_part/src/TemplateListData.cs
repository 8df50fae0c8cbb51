/*
 * Holds a uint total and a list of AttributeValue for GetInvasionResult. No body packing is shown,
 * and the list stays null until assigned.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.GetInvasionResult })]
public class TemplateListData : ResponseBase
{
    uint mTotal;
    public uint Total
    {
        get { return mTotal; }
        set { mTotal = value; }
    }

    List<AttributeValue> mItems;
    public List<AttributeValue> Items
    {
        get { return mItems; }
        set { mItems = value; }
    }
}
