/*
 * Exposes a single read-only web address string.
 */
namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces
{
    public interface IRicohWebEnvironment
    {
        string WebAddress { get; }
    }
}
