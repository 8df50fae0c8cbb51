/// <summary>
/// Holds a single AttributeKey item for its one command.
/// </summary>
[Protocol(PacketCommand.Command481)]
public class ItemHolderPacket : Packet
{
	public AttributeKey Item { get; set; }
}
