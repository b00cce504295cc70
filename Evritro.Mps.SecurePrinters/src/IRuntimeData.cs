/*
 * Stores and fetches a runtime data string for each customer and asset, and every argument is
 * marked Required.
 */
using System;
using System.Threading.Tasks;

namespace Evritro.Mps.SecurePrinters
{
    public interface IRuntimeData
    {
        Task<PostRuntimeDataResponse> PostRuntimeData([DataAnnotations.Required] PostRuntimeDataRequest request);

        Task<SecurePrinterRuntimeData> GetRuntimeData(
            [DataAnnotations.Required] Guid customerId,
            [DataAnnotations.Required] Guid assetId);
    }
}
