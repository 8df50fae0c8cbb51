public partial class SingleValuePacket
{
    /// <summary>
    /// One EntryInfo value stored by this packet as its body.
    /// </summary>
    private EntryInfo entry;
}
