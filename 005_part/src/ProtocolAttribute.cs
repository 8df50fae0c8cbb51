/// <summary>
/// Tags a packet class with the commands it serves, passing them to AttributeBase.
/// </summary>
internal sealed class ProtocolAttribute : AttributeBase
{
	public ProtocolAttribute(params PacketCommand[] commands) : base(commands)
	{
	}
}
