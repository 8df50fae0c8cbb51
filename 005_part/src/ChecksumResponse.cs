/// <summary>
/// Response shared by two packet commands, whose body is a 32-bit checksum followed by a 16-bit
/// hint, read and written in that order. Because pack and unpack must agree byte for byte, a change
/// to one override needs the same change in the other.
/// </summary>
[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 216, (PacketCommand)(short) 441 })]
public class ChecksumResponse : ResponseBase {
    private uint checksum;
    private ushort hint;
    public uint Checksum { get { return checksum; } set { checksum = value; } }
    public ushort Hint { get { return hint; } set { hint = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Checksum = reader.ReadUInt32();
        Hint = reader.ReadUInt16();
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Checksum);
        writer.Write(Hint);
    }
    #endregion
}
