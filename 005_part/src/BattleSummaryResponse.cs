[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 425 })]
public partial class BattleSummaryResponse : ResponseBase {
    private string description;
    private uint priority;
    // Start and end times are held as 64-bit properties, but they travel as 32-bit values on the
    // wire.
    private ulong startTime;
    private ulong endTime;
    private uint weight;
    public string Description { get { return description; } set { description = value; } }
    public uint Priority { get { return priority; } set { priority = value; } }
    public ulong StartTime { get { return startTime; } set { startTime = value; } }
    public ulong EndTime { get { return endTime; } set { endTime = value; } }
    public uint Weight { get { return weight; } set { weight = value; } }
    public ItemCountSnapshot Location { get { return location; } set { location = value; } }
    public PlayerProfile2 Details { get { return details; } set { details = value; } }
    #region Response unpack method
    // The layout is description, four 32-bit values, a location
    // snapshot and profile details.
    protected override void UnpackResponseBody(IBinaryStream reader) {
        Description = reader.ReadString();
        Priority = reader.ReadUInt32();
        // ReadUInt32 is widened into the 64-bit properties, so after unpacking StartTime and
        // EndTime are always below 2^32.
        StartTime = reader.ReadUInt32();
        EndTime = reader.ReadUInt32();
        Weight = reader.ReadUInt32();
        // Location and Details are delegated to PacketSerializers helpers, whose read and write
        // forms must consume and produce the same bytes.
        Location = PacketSerializers.ReadItemCountSnapshot(reader);
        Details = PacketSerializers.ReadPlayerProfile2(reader);
    }
    #endregion
    #region Response pack method
    // Fields are written in exactly the unpack order; moving one on only one side shifts every
    // field after it.
    protected override void PackResponseBody(IBinaryStream writer) {
        writer.Write(Description);
        writer.Write(Priority);
        // Start and end times are narrowed back to the 32-bit values the reader expects.
        writer.Write((uint)StartTime);
        writer.Write((uint)EndTime);
        writer.Write(Weight);
        PacketSerializers.WriteItemCountSnapshot(writer, Location);
        PacketSerializers.WritePlayerProfile2(writer, Details);
    }
    #endregion
}
