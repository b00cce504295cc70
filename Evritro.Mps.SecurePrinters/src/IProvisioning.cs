/*
 * Returns provisioning details for a customer's secure printers, with asset IDs bound from the
 * "assetId" query key.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Evritro.Mps.SecurePrinters
{
    public interface IProvisioning
    {
        Task<IList<SecurePrinterProvisioningInfo>> GetProvisioningInfo(
            [DataAnnotations.Required] Guid customerId,
            [DataAnnotations.FromQuery(Name = "assetId")] ICollection<Guid> assetIds);
    }
}
