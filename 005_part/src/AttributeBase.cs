using System;

/// <summary>
/// Holds the commands a ProtocolAttribute (request) or PacketAttribute (response) binds its class to.
/// </summary>
internal abstract class AttributeBase : Attribute
{
    protected AttributeBase(PacketCommand[] commands)
    {
        Commands = commands;
    }

    public PacketCommand[] Commands { get; private set; }
}
