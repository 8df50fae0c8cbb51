/*
 * Answers IS_OPEN with a single DateTime. Until Time is set it holds default(DateTime), and the
 * stream's ReadDateTime and Write calls decide its encoding.
 */
using System;

[PacketAttribute(new PacketCommand[] { PacketCommand.IS_OPEN })]
public class DateTimeResponse : ResponseBase
{
    DateTime _dt;

    public DateTimeResponse()
    {
    }

    public DateTime Time
    {
        get { return _dt; }
        set { _dt = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.Time = reader.ReadDateTime();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(this.Time);
    }
}
