namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software
{
    public class Request<T>
    {
        /// <summary>
        /// Where the outcome is posted once the work is done.
        /// </summary>
        public string Callback { get; set; }

        public string WorkflowId { get; set; }

        public T Data { get; set; }
    }

    public class InstallRequest : Request<InstallData>
    {
    }

    public class UninstallRequest : Request<InstallData>
    {
    }

    public class ValidatedInstallRequest : Request<InstallData>
    {
    }

    public class PingRequest : Request<SecurePrinter>
    {
    }
}
