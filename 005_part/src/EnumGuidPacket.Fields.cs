public partial class EnumGuidPacket
{
	/// <summary>
	/// AttributeKey is a byte enum, one byte on the wire.
	/// </summary>
	private AttributeKey ta;
}
