/// <summary>
/// Adds one on/off flag, false by default, to DailyPlayerRecord.
/// </summary>
public class ToggleSetting
    : DailyPlayerRecord
{
    private bool enabled;

    public ToggleSetting ()
    { }

    public bool Enabled { get => enabled ; set => enabled = value ; }
}
