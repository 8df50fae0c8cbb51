/// <summary>
/// Base of every request and response body. Classes that override neither body method read and
/// write nothing.
/// </summary>
public abstract class Packet
{
    protected virtual void PackBody(IBinaryStream writer)
    {
    }

    protected virtual void UnpackBody(IBinaryStream reader)
    {
    }

    public void Pack(IBinaryStream writer)
    {
        PackBody(writer);
    }

    public void Unpack(IBinaryStream reader)
    {
        UnpackBody(reader);
    }
}
