/*
 * An empty interface with no members to implement.
 */
namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces
{
    public interface IRicohAuthWebApiThrottlingHandler
    {
    }
}
