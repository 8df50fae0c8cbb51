/// <summary>
/// Response carrying a 64-bit token, a signed 32-bit amount and a string message, unpacked and
/// packed in that order.
/// </summary>
[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 303 })]
public class PlayerNoticeResponse : ResponseBase {
    private ulong token;
    private int amount;
    private string message;
    public ulong Token { get { return token; } set { token = value; } }
    public int Amount { get { return amount; } set { amount = value; } }
    public string Message { get { return message; } set { message = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Token = reader.ReadUInt64();
        // Amount is read as a signed integer, so negative values survive the round trip unchanged.
        Amount = reader.ReadInt32();
        Message = reader.ReadString();
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Token);
        writer.Write(Amount);
        writer.Write(Message);
    }
    #endregion
}
