/*
 * Lists prerequisite kinds for provisioning. None is the zero value, so an unassigned variable
 * holds None rather than any of the named conditions.
 */
namespace ElteLix.Mps.Client.Mfp.Km.Commons.Enums
{
    public enum ProvisioningPrerequisite
    {
        None,
        DeviceIsLocked,
        Ssl,
        Credentials,
        SetupFunctionVersion,
        AuthBrowserFuctionVersion,
        PullPrintBrowserFuctionVersion,
        ExtendedMemory,
        ExistingAuthAppInstalled,
        InternalAuthEnabled
    }
}
