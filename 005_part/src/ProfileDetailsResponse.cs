/// <summary>
/// Profile details response of a title string, a 32-bit level, a 64-bit expiry and a 32-bit rating,
/// kept in the same order by both overrides.
/// </summary>
[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 206 })]
public class ProfileDetailsResponse : ResponseBase {
    private string title;
    private uint level;
    private ulong expiry;
    private uint rating;
    public string Title { get { return title; } set { title = value; } }
    public uint Level { get { return level; } set { level = value; } }
    public ulong Expiry { get { return expiry; } set { expiry = value; } }
    public uint Rating { get { return rating; } set { rating = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Title = reader.ReadString();
        Level = reader.ReadUInt32();
        // Expiry is the only 64-bit field, so it occupies eight bytes between the two 32-bit
        // values.
        Expiry = reader.ReadUInt64();
        Rating = reader.ReadUInt32();
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Title);
        writer.Write(Level);
        writer.Write(Expiry);
        writer.Write(Rating);
    }
    #endregion
}
