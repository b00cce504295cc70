namespace Evritro.Rest
{
    /// <summary>
    /// The tokens an identity server hands out for a signed-in user or client. The token fields sit
    /// in <see cref="TokenResponseData"/> because C# does not let a class declare a member named
    /// after itself.
    /// </summary>
    public class AccessToken : TokenResponseData
    {
    }

    public abstract class TokenResponseData
    {
        public string AccessToken { get; set; }

        /// <summary>
        /// Lifetime of the access token in seconds.
        /// </summary>
        public int ExpiresIn { get; set; }

        public string IdentityToken { get; set; }

        public string RefreshToken { get; set; }

        public string TokenType { get; set; }
    }
}
