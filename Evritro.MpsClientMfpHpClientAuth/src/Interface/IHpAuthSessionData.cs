/*
 * Request values from an HP device asking for an auth session; the sign-in flow fills
 * OxPdAuthenticationContextId, Vendor and Other, and AW must be non-empty.
 */
using System.Collections.Generic;

namespace Evritro.MpsClientMfpHpClientAuth.Interface
{
    public interface IHpAuthSessionData
    {
        string AW { get; set; }
        string DeviceAddress { get; set; }
        string UI { get; set; }
        string Vendor { get; set; }

        string DeviceId { get; set; }
        string OxPdAuthenticationContextId { get; set; }
        string ServerContextId { get; set; }
        bool? Profile { get; set; }
        List<string> Other { get; set; }
    }
}
