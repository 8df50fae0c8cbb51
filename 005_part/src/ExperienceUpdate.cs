/// <summary>
/// Response carrying a slot number and a 64-bit points value, written as a 32-bit value followed by
/// a 64-bit value.
/// </summary>
[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 457 })]
public class ExperienceUpdate : ResponseBase {
    private uint slot;
    private ulong points;
    public uint Slot { get { return slot; } set { slot = value; } }
    public ulong Points { get { return points; } set { points = value; } }
    #region Response unpack method
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Slot = reader.ReadUInt32();
        // Points is read as a full 64-bit value, so no narrowing happens on either side.
        Points = reader.ReadUInt64();
    }
    #endregion
    #region Response pack method
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Slot);
        writer.Write(Points);
    }
    #endregion
}
