/*
 * Runtime data for one customer's asset, plus the matching post request and its empty response.
 * RuntimeData is carried as an uninterpreted string.
 */
using System;

namespace Evritro.Mps.SecurePrinters
{
    public class SecurePrinterRuntimeData
    {
        public Guid CustomerId { get; set; }

        public Guid AssetId { get; set; }

        public string RuntimeData { get; set; }
    }
}

namespace Evritro.Mps.SecurePrinters
{
    using System;

    public class PostRuntimeDataRequest
    {
        public Guid CustomerId { get; set; }

        public Guid AssetId { get; set; }

        public string RuntimeData { get; set; }
    }

    public class PostRuntimeDataResponse
    {}
}
