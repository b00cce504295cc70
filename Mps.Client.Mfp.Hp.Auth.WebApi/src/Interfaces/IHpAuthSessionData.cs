using System.Collections.Generic;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Interfaces
{
    /// <summary>
    /// What the device posts when its sign-in app loads.
    /// </summary>
    public interface IHpAuthSessionData
    {
        string UI { get; set; }
        string Vendor { get; set; }
        bool? Profile { get; set; }
        List<string> Other { get; set; }
    }
}
