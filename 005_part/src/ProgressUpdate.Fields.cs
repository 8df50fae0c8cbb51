public partial class ProgressUpdate
{
    /// <summary>
    /// One ScoreRecord held as this update's payload.
    /// </summary>
    private ScoreRecord payload;
}
