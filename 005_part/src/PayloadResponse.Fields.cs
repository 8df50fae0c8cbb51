public partial class PayloadResponse
{
    private RechargeOrder mPayload;
    /// <summary>
    /// Plain get and set over mPayload, with no null check or copy.
    /// </summary>
    public RechargeOrder Payload
    {
        get { return mPayload; }
        set { mPayload = value; }
    }
}
