/*
 * Job storage location choices; CloudAndOnPremise is 0, so it is the default value.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService
{
    [Serializable]
    public enum JobStorageLocations
    {
        CloudAndOnPremise,
        OnPremiseOnly
    }
}
