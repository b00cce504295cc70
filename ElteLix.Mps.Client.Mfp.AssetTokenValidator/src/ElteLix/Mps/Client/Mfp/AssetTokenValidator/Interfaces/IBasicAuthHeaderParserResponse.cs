/*
 * Parse outcome contract, where IsError tells whether the credentials or ErrorDescription hold the
 * result.
 */
namespace ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces
{
    public interface IBasicAuthHeaderParserResponse
    {
        string Username { get; set; }
        string Password { get; set; }
        bool IsError { get; set; }
        string ErrorDescription { get; set; }
    }
}
