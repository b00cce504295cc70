namespace Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums
{
    /// <summary>
    /// Where a scan is delivered to.
    /// </summary>
    public enum DestinationType
    {
        SCAN_TO_EMAIL,
        SCAN_TO_ONEDRIVE,
        SCAN_TO_SHAREPOINT,
        SCAN_TO_NETWORK,
        SCAN_TO_FAX
    }
}
