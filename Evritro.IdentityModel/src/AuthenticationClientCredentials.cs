/*
 * Holds a client id, a secret and a client assertion, the values a client authenticates with.
 */
namespace Evritro.IdentityModel
{
    using global::IdentityModel.Client;

    public class AuthenticationClientCredentials
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public ClientAssertion ClientAssertion { get; set; }
    }
}
