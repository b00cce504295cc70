using Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    /// <summary>
    /// The provisioning calls the cloud makes on a connector that installs secure-printing software
    /// on printers. Each call answers at once; the final outcome goes to the request's callback.
    /// </summary>
    public interface ISecurePrinterSoftwareProvisioning
    {
        InstallResponse Install(InstallRequest request);

        UninstallResponse Uninstall(UninstallRequest request);

        ValidatedInstallResponse ValidateInstall(ValidatedInstallRequest request);

        PingResponse Ping(PingRequest request);
    }
}
