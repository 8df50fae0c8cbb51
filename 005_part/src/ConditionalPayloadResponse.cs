/*
 * Answers JOIN_TEAM with a boolean flag that is optionally followed by a player record. The record
 * is on the wire only when the flag is true.
 */
using Dalnolio.Pokemon.ServerClientShared.Definations;

[PacketAttribute(new PacketCommand[] { PacketCommand.JOIN_TEAM })]
public partial class ConditionalPayloadResponse : ResponseBase
{
    bool _hasPayload;

    public ConditionalPayloadResponse() : base() { }

    public bool HasPayload
    {
        get { return _hasPayload; }
        set { _hasPayload = value; }
    }

    public PlayerRecord Payload
    {
        get { return _payload; }
        set { _payload = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        this.HasPayload = reader.ReadBoolean();
        // When the flag is false nothing more is read, and Payload keeps whatever value it already
        // held.
        if (this.HasPayload)
        {
            this.Payload = PacketSerializers.ReadLoginInfo(reader);
        }
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(HasPayload);
        // Payload is written only when HasPayload is true, so setting Payload without the flag
        // sends nothing.
        if (HasPayload)
        {
            PacketSerializers.WriteLoginInfo(writer, Payload);
        }
    }
}
