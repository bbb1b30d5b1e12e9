using System;

namespace EvtaTro.Common
{
    /// <summary>
    /// A SecureSend session token and the UTC time it expires, lifetimeInMinutes from its creation.
    /// </summary>
    public class TokenWithExpiry
    {
        public TokenWithExpiry(int lifetimeInMinutes, Guid token)
        {
            Token = token;
            Expiry = DateTime.UtcNow.AddMinutes(lifetimeInMinutes);
        }

        public Guid Token { get; }
        public DateTime Expiry { get; set; }
    }
}
