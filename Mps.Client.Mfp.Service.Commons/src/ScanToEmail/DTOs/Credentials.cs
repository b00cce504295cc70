using ElteLix.Mps.Client.Mfp.Types;

namespace Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs
{
    /// <summary>
    /// The signed-in user's credentials as a device sends them with its scanned data.
    /// </summary>
    public class Credentials : SppCredentials
    {
    }
}
