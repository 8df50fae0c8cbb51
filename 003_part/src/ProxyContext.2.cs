public partial class ProxyContext
{
    /// <summary>
    /// An IEntity reference; reference fields start null.
    /// </summary>
    private IEntity Provider;
}
