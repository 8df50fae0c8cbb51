/*
 * Holds a list of CodeInfo for AttackBossResult and does not override body packing or unpacking.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.AttackBossResult })]
public class ItemSetData : ResponseBase
{
    List<CodeInfo> mCodes;
    public List<CodeInfo> Codes
    {
        get { return mCodes; }
        set { mCodes = value; }
    }
}
