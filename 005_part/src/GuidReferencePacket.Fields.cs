public partial class GuidReferencePacket
{
	/// <summary>
	/// TargetKind is a byte enum with no declared members.
	/// </summary>
	private TargetKind uc;
}
