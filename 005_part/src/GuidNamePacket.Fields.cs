/*
 * Holds a list of Pokemon2, the type ReadGroupEntry rebuilds.
 */
using System.Collections.Generic;

public partial class GuidNamePacket
{
    private List<Pokemon2> entries;
}
