public partial class PayloadResponse
{
    private RechargeOrder mPayload;
}
