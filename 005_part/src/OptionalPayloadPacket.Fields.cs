public partial class OptionalPayloadPacket
{
    /// <summary>
    /// An EntryInfo and a BattleSetup, both classes without members.
    /// </summary>
    private EntryInfo header;
    private BattleSetup detail;
}
