/*
 * Schedule record for ATTEND_TELEPORTER: a category, a kind, an id range from StartId to EndId, a
 * one-byte priority and an expiry time. Every property stores its value directly, with no checks.
 */
using System;
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.ATTEND_TELEPORTER })]
public partial class EventScheduleInfo : ResponseBase
{
    private uint _startId;

    private uint _endId;

    private byte _priority;

    private DateTime _expiresAt;

    public EventScheduleInfo()
    {
    }

    public EventCategory Category
    {
        get { return _category; }
        set { _category = value; }
    }

    public EventKind Kind
    {
        get { return _kind; }
        set { _kind = value; }
    }

    public uint StartId
    {
        get { return _startId; }
        set { _startId = value; }
    }

    // Nothing compares EndId with StartId, so an inverted range is kept exactly as given.
    public uint EndId
    {
        get { return _endId; }
        set { _endId = value; }
    }

    public byte Priority
    {
        get { return _priority; }
        set { _priority = value; }
    }

    public DateTime ExpiresAt
    {
        get { return _expiresAt; }
        set { _expiresAt = value; }
    }
}
