/*
 * Sync state response holding a list of Pokemon2 records together with 64-bit user and session ids
 * as plain get-set properties.
 */
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 356 })]
public partial class SyncState : ResponseBase {
    public List<Pokemon2> Records { get { return records; } set { records = value; } }
    private ulong userId;
    private ulong sessionId;
    public ulong UserId { get { return userId; } set { userId = value; } }
    public ulong SessionId { get { return sessionId; } set { sessionId = value; } }
}
