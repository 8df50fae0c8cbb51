/// <summary>
/// Carries one string for RechargeRequestOrderSN. The body holds only that string, and it is read
/// and written with the plain string methods.
/// </summary>
[PacketAttribute(new PacketCommand[] { PacketCommand.RechargeRequestOrderSN })]
public class StringValueResponse : ResponseBase
{
    string mText;
    public string Text
    {
        get { return mText; }
        set { mText = value; }
    }

    protected override void UnpackResponseBody(IBinaryStream reader)
    {
        Text = reader.ReadString();
    }

    protected override void PackResponseBody(IBinaryStream writer)
    {
        writer.Write(Text);
    }
}
