using Microsoft.IdentityModel.Tokens;

namespace Evritro.IdentityModel.Security.CryptoProvider
{
    /// <summary>
    /// Crypto provider factory handed to identity token validation.
    /// </summary>
    public class CustomSignatureProviderFactory : CryptoProviderFactory
    {
    }
}
