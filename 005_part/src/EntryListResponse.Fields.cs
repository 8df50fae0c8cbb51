/*
 * Holds a list of EntryInfo, a class that declares no members.
 */
using System.Collections.Generic;

public partial class EntryListResponse
{
    private List<EntryInfo> skills;
}
