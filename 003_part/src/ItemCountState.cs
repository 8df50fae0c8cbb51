/*
 * Mutable data holder: counts keyed by string, plus a tier and points.
 */
using System.Collections.Generic;

public class ItemCountState
{
    public Dictionary<string, int> ItemCounts { get; set; }
    public byte Tier { get; set; }
    public uint Points { get; set; }
}
