/*
 * Carries one DateTime for GetRobotThinkTimeFactorResult. It is read and written with the DateTime
 * methods of the binary stream, so its encoding is whatever those methods use.
 */
using System;

[PacketAttribute(new PacketCommand[] { PacketCommand.GetRobotThinkTimeFactorResult })]
public class TimestampResponse : ResponseBase
{
    DateTime mTimestamp;
    public DateTime Timestamp
    {
        get { return mTimestamp; }
        set { mTimestamp = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Timestamp = reader.ReadDateTime();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Timestamp);
    }
}
