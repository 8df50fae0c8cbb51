/*
 * Player state response holding flags for active, online, locked and premium states, a signed
 * score, a byte rank, a list of Guid identifiers, and an entry category, an entry and a mapping
 * from EntryInfo to Pokemon2. All members are plain get-set properties over their backing values,
 * with no conversion or checking.
 */
using System;
using System.Collections.Generic;

[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 301 })]
public partial class PlayerStateResponse : ResponseBase {
    private bool isActive;
    private bool isOnline;
    private bool isLocked;
    private int score;
    private bool isPremium;
    // Identifiers is exposed directly, so callers share and can modify the same list instance.
    private List<Guid> identifiers;
    private byte rank;
    public bool IsActive { get { return isActive; } set { isActive = value; } }
    public bool IsOnline { get { return isOnline; } set { isOnline = value; } }
    public bool IsLocked { get { return isLocked; } set { isLocked = value; } }
    public int Score { get { return score; } set { score = value; } }
    public bool IsPremium { get { return isPremium; } set { isPremium = value; } }
    public EntryInfo Category { get { return category; } set { category = value; } }
    public Pokemon2 Entry { get { return entry; } set { entry = value; } }
    public List<Guid> Identifiers { get { return identifiers; } set { identifiers = value; } }
    // Mapping is keyed by EntryInfo, so lookups depend on how EntryInfo compares for equality.
    public Dictionary<EntryInfo, Pokemon2> Mapping { get { return mapping; } set { mapping = value; } }
    public byte Rank { get { return rank; } set { rank = value; } }
}
