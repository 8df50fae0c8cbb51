[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 340 })]
public partial class ProgressUpdate : ResponseBase {
    private uint code;
    // Payload holds a score record next to a 32-bit code, both plain get-set properties.
    public ScoreRecord Payload { get { return payload; } set { payload = value; } }
    public uint Code { get { return code; } set { code = value; } }
}
