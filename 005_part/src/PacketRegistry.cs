using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Command -> class tables, built once from the [Protocol] (requests) and [Packet] (responses)
/// attributes of this assembly's classes.
/// </summary>
public static class PacketRegistry
{
    private static readonly Dictionary<PacketCommand, Type> requests = Build<ProtocolAttribute>();
    private static readonly Dictionary<PacketCommand, Type> responses = Build<PacketAttribute>();

    private static Dictionary<PacketCommand, Type> Build<T>() where T : AttributeBase
    {
        var table = new Dictionary<PacketCommand, Type>();
        foreach (Type type in typeof(Packet).Assembly.GetTypes())
        {
            T attribute = type.GetCustomAttribute<T>(false);
            if (attribute == null)
                continue;
            foreach (PacketCommand command in attribute.Commands)
                table.Add(command, type);
        }
        return table;
    }

    /// <summary>
    /// A new request of the class registered for the command, or null for an unknown code.
    /// </summary>
    public static Packet CreateRequest(PacketCommand command)
    {
        Type type;
        return requests.TryGetValue(command, out type) ? (Packet)Activator.CreateInstance(type) : null;
    }

    /// <summary>
    /// A new response of the class registered for the command, or null for an unknown code.
    /// </summary>
    public static ResponseBase CreateResponse(PacketCommand command)
    {
        Type type;
        return responses.TryGetValue(command, out type) ? (ResponseBase)Activator.CreateInstance(type) : null;
    }
}
