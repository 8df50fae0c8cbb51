public partial class StatusPacket
{
	/// <summary>
	/// Holds one instance of the type exactly as named.
	/// </summary>
	private __nbc07fdc0d074166add6118ab ws;
}
