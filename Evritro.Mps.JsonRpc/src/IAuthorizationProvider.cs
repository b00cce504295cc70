namespace Evritro.Mps.JsonRpc
{
    /// <summary>
    /// Produces the authorization value the client presents for a tag (the value of the
    /// X-Authorization-Tag header sent with it).
    /// </summary>
    public interface IAuthorizationProvider
    {
        string GetAuthorization(string tag);
    }
}
