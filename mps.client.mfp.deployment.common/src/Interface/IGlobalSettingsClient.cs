/*
 * Contract for fetching a device's credentials as nested string-keyed maps, by customer, asset and
 * manufacturer, and for marking one credential as preferred.
 */
using System;
using System.Collections.Generic;

namespace mps.client.mfp.deployment.common.Interface
{
    public interface IGlobalSettingsClient
    {
        Dictionary<string, Dictionary<string, List<string>>> GetDeviceCredentials(Guid customerId, Guid assetId, string manufacturer);

        void SetPreferredDeviceCredential(Guid customerId, Guid assetId, string credentialId);
    }
}
