using System;

public partial class ProxyContext : GameContext
{
    public ProxyContext(ProxyTarget target)
    {
        if (!((IClientEntity)target).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        Provider = target;
    }
}
