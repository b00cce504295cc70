namespace Evritro.Rest
{
    /// <summary>
    /// A device app's sign-in: the user's token, as the app holds it, in <c>authorization.id_token</c>.
    /// </summary>
    public class SessionAuthenticationResponse
    {
        public authorizationToken authorization { get; set; }

        public AccessToken ToAccessToken()
        {
            return new AccessToken { AccessToken = authorization?.id_token };
        }
    }

    public class authorizationToken
    {
        public string id_token { get; set; }
    }
}
