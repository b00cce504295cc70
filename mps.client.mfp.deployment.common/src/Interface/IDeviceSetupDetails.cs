/*
 * Contract for the device setup settings read during deployment. Every member is a settable string
 * except Initialized and Workflow, which callers can only read.
 */
namespace mps.client.mfp.deployment.common.Interface
{
    public interface IDeviceSetupDetails
    {
        public bool Initialized { get; }
        public string Callback { get; set; }
        public string DeviceAddress { get; set; }
        public string DeviceId { get; set; }
        public string CustomerId { get; set; }
        public string WorkflowId { get; set; }
        public string DeviceUsername {get; set;}
        public string DevicePassword {get; set;}
        public string DevicePasswordList { get; set; }
        public string DeviceMake { get; set; }
        public string PullPrintAppUri { get; set; }
        public string StatisticsServiceUri { get; set; }
        public string WorkflowCard { get; set; }
        public string WorkflowCredentials { get; set; }
        public string WorkflowSmartCard { get; set; }
        public string CredentialType { get; set; }
        public string CardReaderSupported { get; set; }
        public string HomeScreenButtonName { get; set; }
        public string HomeScreenButtonDescription { get; set; }
        /// <summary>
        /// This is read-only because implementations derive it; DeviceSetupDetails builds it from
        /// WorkflowCard, WorkflowCredentials and WorkflowSmartCard.
        /// </summary>
        public string Workflow { get; }

        public string SecureAssetToken { get; set; }
        public string ThemeName { get; set; }
    }
}
