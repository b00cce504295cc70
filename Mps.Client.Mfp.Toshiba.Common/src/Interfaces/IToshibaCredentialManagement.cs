/*
 * Contract for finding an admin credential a device accepts, returned through out parameters with
 * a success flag.
 */
using Mps.Client.Mfp.Toshiba.Common.Implementation;

namespace Mps.Client.Mfp.Toshiba.Common.Interfaces
{
    public interface IToshibaCredentialManagement
    {
        bool IdentifyValidAdminCredentialAsync(out string password, out string username, ToshibaCredentials toshibaCredentials);
    }
}
