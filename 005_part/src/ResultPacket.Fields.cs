public partial class ResultPacket
{
    /// <summary>
    /// One BerryTreeHistory held as this packet's result.
    /// </summary>
    private BerryTreeHistory result;
}
