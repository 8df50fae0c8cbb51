/// <summary>
/// Carries one string message for OpenBoxRequirementResult. The body holds nothing else, and it is
/// read and written with the plain string methods.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.OpenBoxRequirementResult })]
public class MessageResponse : ResponseBase
{
    string mMessage;
    public string Message
    {
        get { return mMessage; }
        set { mMessage = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Message = reader.ReadString();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Message);
    }
}
