using System;
using System.Collections.Generic;

// Payload types of the packet classes. The code uses no member of the enums (the byte ones go on
// the wire as one byte) nor of the empty classes, whose serializers read a new instance and write
// nothing.

public enum AttributeKey : byte
{
}

public enum PairState : byte
{
}

public enum TargetKind : byte
{
}

public enum EventKind : byte
{
}

public enum __nbc07fdc0d074166add6118ab : byte
{
}

public enum ProfileKind
{
}

public class ScoreRecord
{
}

public class EntryInfo
{
}

public class EntryInfo2
{
}

public class MemberRecord
{
}

public class AttributeValue
{
}

public class PlayerProfile2
{
}

public class CodeInfo
{
}

public class BatchInfo
{
}

public class SlotInfo
{
}

public class BattleSetup
{
}

public class RewardInfo
{
}

/// <summary>
/// Written two ways: WriteRoomSnapshot (the player fields) and WriteItemCountSnapshot (ItemCounts).
/// </summary>
public class ItemCountSnapshot
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public bool IsMale { get; set; }
    public string TemplateId { get; set; }
    public string AvatarIconId { get; set; }
    public string Title { get; set; }
    public int Level { get; set; }
    public int VipLevel { get; set; }
    public uint Exp { get; set; }
    public List<Guid> FriendIds { get; set; }
    public Dictionary<string, int> ItemCounts { get; set; }
}
