/*
 * Keeps the Pokemon2 records a sync state carries, in order.
 */
using System.Collections.Generic;

public partial class SyncState
{
    private List<Pokemon2> records;
}
