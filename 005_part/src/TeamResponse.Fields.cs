/*
 * Holds a list of EntryInfo values stored as skills.
 */
using System.Collections.Generic;

public partial class TeamResponse
{
    private List<EntryInfo> skills;
}
