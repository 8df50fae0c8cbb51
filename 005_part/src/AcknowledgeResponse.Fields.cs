public partial class AcknowledgeResponse
{
    /// <summary>
    /// ScoreRecord has no members; its reader and writer move no bytes.
    /// </summary>
    private ScoreRecord reply;
}
