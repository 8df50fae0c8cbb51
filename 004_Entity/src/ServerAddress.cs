/// <summary>
/// Groups a server's host, name, port and token into one settable object.
/// </summary>
public class ServerAddress
{
    public string Host
    {
        get; set;
    }

    public string Name
    {
        get; set;
    }

    public int Port
    {
        get; set;
    }

    public string Token
    {
        get; set;
    }
}
