/*
 * Keeps one entry with its category, plus a map between those types.
 */
using System.Collections.Generic;

public partial class PlayerStateResponse
{
    private EntryInfo category;
    private Pokemon2 entry;
    private Dictionary<EntryInfo, Pokemon2> mapping;
}
