/*
 * Secure printer attach reply; its asset id may be null.
 */
using System;

namespace Evritro.Sentry.Service.DTO
{
    public class SecurePrinterProvisiongResponse
    {
        public Guid? AssetId { get; set; }
    }
}
