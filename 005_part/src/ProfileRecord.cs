/// <summary>
/// Holds a profile's text fields, its ProfileKind and two flags as plain properties for its one
/// command.
/// </summary>
[Protocol(PacketCommand.Command2)]
public class ProfileRecord : Packet
{
	public string Name { get; set; }
	public string Description { get; set; }
	public string Url { get; set; }
	public string Token { get; set; }
	public ProfileKind Kind { get; set; }
	public string Email { get; set; }
	public string Note { get; set; }
	public bool IsEnabled { get; set; }
	public bool IsHidden { get; set; }
}
