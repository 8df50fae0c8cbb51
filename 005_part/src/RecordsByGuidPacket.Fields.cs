/*
 * Maps Guid keys to BerryTree records, one tree per Guid.
 */
using System;
using System.Collections.Generic;

public partial class RecordsByGuidPacket
{
    private Dictionary<Guid, BerryTree> records;
}
