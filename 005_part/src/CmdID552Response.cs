/*
 * Response for Command552 that carries three numbers, Index, Capacity and Remaining. They are
 * serialized in that fixed order, after the status that ResponseBase writes.
 */
using System;

[PacketAttribute(new PacketCommand[] { PacketCommand.Command552 })]
public class CmdID552Response : ResponseBase
{
    private uint _index;

    private uint _capacity;

    // Remaining is signed, unlike the other two, so it is read and written with the Int32 calls
    // and can be negative.
    private int _remaining;

    public CmdID552Response() : base() { }

    public uint Index
    {
        get { return _index; }
        set { _index = value; }
    }

    public uint Capacity
    {
        get { return _capacity; }
        set { _capacity = value; }
    }

    public int Remaining
    {
        get { return _remaining; }
        set { _remaining = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        // All three values are read into locals before any property is set, in the same order the
        // pack method writes them.
        uint index = reader.ReadUInt32();
        uint capacity = reader.ReadUInt32();
        int remaining = reader.ReadInt32();
        this.Index = index;
        this.Capacity = capacity;
        this.Remaining = remaining;
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.Index);
        writer.Write(this.Capacity);
        writer.Write(this.Remaining);
    }
}
