/*
 * Base for responses. PackBody writes Status first and then calls the virtual PackResponseBody,
 * which writes nothing by default, so subclasses append their fields after the status.
 */
using System;

public abstract partial class ResponseBase : Packet
{
    protected virtual void UnpackResponseBody(IBinaryStream reader)
    {
    }

    protected virtual void PackResponseBody(IBinaryStream writer)
    {
    }

    protected ResponseBase()
    {
    }

    public ResponseStatus Status
    {
        get { return _status; }
        set { _status = value; }
    }

    protected override void PackBody(IBinaryStream writer)
    {
        writer.Write((Enum)Status);

        this.PackResponseBody(writer);
    }
    
}
