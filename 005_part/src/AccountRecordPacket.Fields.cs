public partial class AccountRecordPacket
{
    /// <summary>
    /// GameSettings, the type ReadServerConfig fills field by field.
    /// </summary>
    private GameSettings profile;
}
