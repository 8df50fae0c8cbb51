/*
 * Wraps any client entity as the provider; any other entity throws InvalidOperationException.
 */
using System;

public partial class ProxyContext : GameContext
{
    public ProxyContext(IEntity target)
    {
        if (!((IEntity)target).IsClientEntity)
        {
            throw new InvalidOperationException(StringDecryptor.DecryptString("", 61505));
        }

        Provider = target;
    }
}
