/*
 * Holds a list of SlotInfo for SlotListResult and does not override body packing or unpacking.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.SlotListResult })]
public class SlotListData : ResponseBase
{
    List<SlotInfo> mSlots;
    public List<SlotInfo> Slots
    {
        get { return mSlots; }
        set { mSlots = value; }
    }
}
