/// <summary>
/// Response for two packet commands whose whole body is one 32-bit nonce, read and written
/// unchanged.
/// </summary>
[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 453, (PacketCommand)(short) 454 })]
public class SingleValueResponse : ResponseBase {
    private uint nonce;
    public uint Nonce { get { return nonce; } set { nonce = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Nonce = reader.ReadUInt32();
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Nonce);
    }
    #endregion
}
