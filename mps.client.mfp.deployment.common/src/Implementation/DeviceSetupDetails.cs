/*
 * Mutable set of device, customer and workflow settings used during setup and exposed through
 * IDeviceSetupDetails. The only logic is the Workflow property, which builds a workflow name from
 * three on/off text flags.
 */
using mps.client.mfp.deployment.common.Interface;

namespace mps.client.mfp.deployment.common.Implementation
{
    public class DeviceSetupDetails : IDeviceSetupDetails
    {
        /// <summary>
        /// This is getter-only, with no initializer or constructor here, so it always reads false.
        /// </summary>
        public bool Initialized { get; }
        public string Callback { get; set; }
        public string DeviceAddress { get; set; }
        public string DeviceId { get; set; }
        public string CustomerId { get; set; }
        public string WorkflowId { get; set; }
        public string DeviceUsername { get; set; }
        public string DevicePassword { get; set; }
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
        public string Workflow
        {
            get
            {
                string workflow = string.Empty;

                // A flag counts as on when it contains "on" in any case, and it must be non-null
                // when checked. Card wins: a WorkflowCard of "On" gives "Card", with
                // "_UserPassword" added if WorkflowCredentials also contains "on". Otherwise
                // credentials alone give "UserPassword", and failing that a smart card flag gives
                // "cac"; with no flag on, the result is empty.
                if(WorkflowCard.ToLower().Contains("on"))
                {
                    workflow = "Card";
                    if (WorkflowCredentials.ToLower().Contains("on"))
                    {
                        workflow += "_UserPassword";
                    }
                }
                else if (WorkflowCredentials.ToLower().Contains("on"))
                {
                    workflow = "UserPassword";
                }
                else if (WorkflowSmartCard.ToLower().Contains("on"))
                {
                    workflow = "cac";
                }

                return workflow;
            }
        }
        public string SecureAssetToken { get; set; }
        public string ThemeName { get; set; }
    }
}
