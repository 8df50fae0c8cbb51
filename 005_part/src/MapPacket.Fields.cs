/*
 * Maps int keys to EntryInfo, a type with no members.
 */
using System.Collections.Generic;

public partial class MapPacket
{
    private Dictionary<int, EntryInfo> valuesById;
}
