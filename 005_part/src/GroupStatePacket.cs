/*
 * Holds the state of a group, exchanged for the SyncGroupData command: scalar totals and times, a
 * list of member records, and two lists of member Guids. UnpackResponseBody replaces the three
 * lists with new ones and reads eight scalar values. It then reads each list as a one-byte count
 * followed by that many items. PackResponseBody writes the same layout, first swapping any null
 * list for an empty one so the counts can always be taken. The two methods must stay in step field
 * by field, because nothing in the stream marks where one value ends and the next begins.
 */
using System.Collections.Generic;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.SyncGroupData })]
public class GroupStatePacket : ResponseBase
{
    
    // Each member record is sent as nine values in a fixed order. That order is written out in
    // both methods rather than in a shared helper, so a change to it must be made in both places.
    private System.Collections.Generic.List<GroupMemberMemoryData> members;
    
    private System.Collections.Generic.List<System.Guid> memberIds;
    
    private System.Collections.Generic.List<System.Guid> pendingMemberIds;
    
    private int groupPoints;
    
    private int groupRank;
    
    private System.DateTime startTime;
    
    private System.DateTime endTime;
    
    private int maxMembers;
    
    private ulong funds;
    
    private int level;
    
    private ulong seed;
    
    public GroupStatePacket()
    {
    }
    
    public System.Collections.Generic.List<GroupMemberMemoryData> Members
    {
        get
        {
            return this.members;
        }
        set
        {
            this.members = value;
        }
    }
    
    public System.Collections.Generic.List<System.Guid> MemberIds
    {
        get
        {
            return this.memberIds;
        }
        set
        {
            this.memberIds = value;
        }
    }
    
    public System.Collections.Generic.List<System.Guid> PendingMemberIds
    {
        get
        {
            return this.pendingMemberIds;
        }
        set
        {
            this.pendingMemberIds = value;
        }
    }
    
    public int GroupPoints
    {
        get
        {
            return this.groupPoints;
        }
        set
        {
            this.groupPoints = value;
        }
    }
    
    public int GroupRank
    {
        get
        {
            return this.groupRank;
        }
        set
        {
            this.groupRank = value;
        }
    }
    
    public System.DateTime StartTime
    {
        get
        {
            return this.startTime;
        }
        set
        {
            this.startTime = value;
        }
    }
    
    public System.DateTime EndTime
    {
        get
        {
            return this.endTime;
        }
        set
        {
            this.endTime = value;
        }
    }
    
    public int MaxMembers
    {
        get
        {
            return this.maxMembers;
        }
        set
        {
            this.maxMembers = value;
        }
    }
    
    public ulong Funds
    {
        get
        {
            return this.funds;
        }
        set
        {
            this.funds = value;
        }
    }
    
    public int Level
    {
        get
        {
            return this.level;
        }
        set
        {
            this.level = value;
        }
    }
    
    public ulong Seed
    {
        get
        {
            return this.seed;
        }
        set
        {
            this.seed = value;
        }
    }
    
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // New lists are made on every unpack, so entries from an earlier call or set by a caller
        // are dropped rather than added to.
        this.members = new System.Collections.Generic.List<GroupMemberMemoryData>();
        this.memberIds = new System.Collections.Generic.List<System.Guid>();
        this.pendingMemberIds = new System.Collections.Generic.List<System.Guid>();
        // All scalars come before any list, in the order points, rank, start, end, max members,
        // funds, level, seed.
        this.groupPoints = reader.ReadInt32();
        this.groupRank = reader.ReadInt32();
        this.startTime = reader.ReadDateTime();
        this.endTime = reader.ReadDateTime();
        this.maxMembers = reader.ReadInt32();
        this.funds = reader.ReadUInt64();
        this.level = reader.ReadInt32();
        this.seed = reader.ReadUInt64();
        // Each count is one byte read as unsigned, so a list holds 0 to 255 items. A count of 0
        // skips the loop and leaves the list empty.
        byte loopCount = reader.ReadByte();
        int index = 0;
        while ((index < loopCount))
        {
            // Object-initializer assignments run in the order written. That is what makes these
            // reads consume the stream in the same order as the writes in PackResponseBody.
            this.members.Add(new GroupMemberMemoryData
            {
                MemberId = reader.ReadGuid(),
                FightPoint = reader.ReadUInt32(),
                Point = reader.ReadInt32(),
                InvicibleEndTurn = reader.ReadInt32(),
                BeforeChangedBuffEndTurn = reader.ReadInt32(),
                MemberBuffEndTurn = reader.ReadInt32(),
                Name = reader.ReadString(),
                AvatarIconId = reader.ReadString(),
                AvatarIconUpLoadTime = reader.ReadDateTime()
            });
            index = (index + 1);
        }
        // The loop variable is reused for both Guid lists. The order members, memberIds,
        // pendingMemberIds must match the writes.
        loopCount = reader.ReadByte();
        index = 0;
        while ((index < loopCount))
        {
            this.memberIds.Add(reader.ReadGuid());
            index = (index + 1);
        }
        loopCount = reader.ReadByte();
        index = 0;
        while ((index < loopCount))
        {
            this.pendingMemberIds.Add(reader.ReadGuid());
            index = (index + 1);
        }
    }
    
    protected override void PackResponseBody(IBinaryStream writer)
    {
        // Null lists are replaced on the object itself, so after packing these properties return
        // empty lists instead of null.
        if ((this.members == null))
        {
            this.members = new System.Collections.Generic.List<GroupMemberMemoryData>();
        }
        if ((this.memberIds == null))
        {
            this.memberIds = new System.Collections.Generic.List<System.Guid>();
        }
        if ((this.pendingMemberIds == null))
        {
            this.pendingMemberIds = new System.Collections.Generic.List<System.Guid>();
        }
        writer.Write(this.groupPoints);
        writer.Write(this.groupRank);
        writer.Write(this.startTime);
        writer.Write(this.endTime);
        writer.Write(this.maxMembers);
        writer.Write(this.funds);
        writer.Write(this.level);
        writer.Write(this.seed);
        // The count is cast to a byte, so each list must hold at most 255 items for the count to
        // match the entries written after it. For example, two members, one id and no pending ids
        // give the bytes 2, two member records, 1, one Guid, 0.
        writer.Write(((byte)(this.members.Count)));
        foreach (GroupMemberMemoryData memberItem in this.members)
        {
            writer.Write(memberItem.MemberId);
            writer.Write(memberItem.FightPoint);
            writer.Write(memberItem.Point);
            writer.Write(memberItem.InvicibleEndTurn);
            writer.Write(memberItem.BeforeChangedBuffEndTurn);
            writer.Write(memberItem.MemberBuffEndTurn);
            writer.Write(memberItem.Name);
            writer.Write(memberItem.AvatarIconId);
            writer.Write(memberItem.AvatarIconUpLoadTime);
        }
        writer.Write(((byte)(this.memberIds.Count)));
        foreach (System.Guid memberIdItem in this.memberIds)
        {
            writer.Write(memberIdItem);
        }
        writer.Write(((byte)(this.pendingMemberIds.Count)));
        foreach (System.Guid pendingMemberIdItem in this.pendingMemberIds)
        {
            writer.Write(pendingMemberIdItem);
        }
    }
}
