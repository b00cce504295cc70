/*
 * Converts a device job event for an asset into either a copy-job or a scan-job record.
 */
using System;
using Mps.Client.Mfp.Canon.Auth.WebApi.Implementation;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Interfaces
{
    public interface IBeaconConversionHelper
    {
        CanonCopyJob TranslateToBeaconCopyJob(Guid assetId, CanonJobEvent jobEvent);

        CanonScanJob TranslateToBeaconScanJob(Guid assetId, CanonJobEvent jobEvent);
    }
}
