public partial class ConditionalPayloadResponse
{
    /// <summary>
    /// PlayerRecord, which ReadLoginInfo reads along with its nested player block.
    /// </summary>
    private PlayerRecord _payload;
}
