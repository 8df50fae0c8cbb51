/*
 * Sends a 64-bit timestamp followed by an enabled flag. Until they are set, the two fields start
 * as zero and false.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.TIMESTAMP_FLAG })]
public class TimestampFlagResponse : ResponseBase
{
    private ulong _timestamp = 0;
    
    private bool _isEnabled = false;

    public TimestampFlagResponse()
    {
    }

    public ulong Timestamp
    {
        get { return _timestamp; }
        set { _timestamp = value; }
    }

    public bool IsEnabled
    {
        get { return _isEnabled; }
        set { _isEnabled = value; }
    }

    // Reading follows the write order, timestamp first and then the boolean, and swapping the
    // order on either side corrupts both values.
    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Timestamp = reader.ReadUInt64();
        IsEnabled = reader.ReadBoolean();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Timestamp);
        writer.Write(IsEnabled);
    }
}
