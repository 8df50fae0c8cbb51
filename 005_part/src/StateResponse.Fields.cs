public partial class StateResponse
{
    /// <summary>
    /// One ScoreRecord stored under the name success.
    /// </summary>
    private ScoreRecord success;
}
