/*
 * Holds a list of ScoreRecord, a type with no members.
 */
using System.Collections.Generic;

public partial class EntryListPacket
{
    private List<ScoreRecord> items;
}
