using System;

namespace Mps.Client.Mfp.Obrefen.Utils.Interface
{
    /// <summary>
    /// Turns a JBA job record into the copy or scan usage that is recorded for the asset; null when the
    /// record holds no pages of that kind.
    /// </summary>
    public interface IBeaconConversionHelper
    {
        ObrefenCopyJob TranslateToBeaconCopyJob(Guid assetId, ObrefenJobEvent jobEvent);

        ObrefenScanJob TranslateToBeaconScanJob(Guid assetId, ObrefenJobEvent jobEvent);
    }
}
