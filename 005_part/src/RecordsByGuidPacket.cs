/*
 * Exposes a dictionary of BerryTree records keyed by Guid. The getter returns the stored
 * dictionary, so edits made through it change the packet.
 */
using System;
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { PacketCommand.QueryLadderData })]
public partial class RecordsByGuidPacket : ResponseBase
{
    
    public Dictionary<Guid, BerryTree> Records
    {
        get
        {
            return this.records;
        }
        set
        {
            this.records = value;
        }
    }
}
