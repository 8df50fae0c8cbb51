[PacketAttribute(new PacketCommand[] { (PacketCommand)(short) 421, (PacketCommand)(short) 422 })]
public partial class TradeStatusResponse : ResponseBase {
    // Kind is a single byte, stored alongside a 64-bit reference and the Source and Target values.
    private byte kind;
    private ulong reference;
    // Source and Target are plain get-set properties with no conversion or checking.
    public AttributeKey Source { get { return source; } set { source = value; } }
    public EventKind Target { get { return target; } set { target = value; } }
    public byte Kind { get { return kind; } set { kind = value; } }
    public ulong Reference { get { return reference; } set { reference = value; } }
}
