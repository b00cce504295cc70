/*
 * Defines the status strings reported for install, uninstall and security checks; most values
 * equal their member names. Failure codes that also apply to uninstall come as a second member
 * whose name and value end in "Uninstall", as with DeviceIsLocked and DeviceIsLockedUninstall.
 */
namespace Mps.Client.Mfp.CloudConnector.Constants
{
    public static class ResponseCodes
    {
        public const string Secured = "Secured";
        public const string Unsecured = "Unsecured";
        public const string IncorrectAdminPassword = "IncorrectAdminPassword";
        public const string PrinterUncontactable = "PrinterUncontactable";


        /// <summary>
        /// The general install and uninstall errors follow a different pattern from the paired
        /// codes below: the word Install or Uninstall sits inside the name rather than being added
        /// as a suffix.
        /// </summary>
        public const string InstallFail = "InstallFail";
        public const string UninstallFail = "UninstallFail";

        /// <summary>
        /// Its value is "ValidateInstallError", not the member name, so any text that carries this
        /// code reads ValidateInstallError.
        /// </summary>
        public const string ValidateFail = "ValidateInstallError";
        /// <summary>
        /// This is a separate string from PrinterUncontactable above, so an equality check for one
        /// does not match the other.
        /// </summary>
        public const string Uncontactable = "Uncontactable";
        public const string GeneralInstallError = "GeneralInstallError";
        public const string GeneralUninstallError = "GeneralUninstallError";
        public const string IncompatibleFirmware = "IncompatibleFirmware";
        public const string IncompatibleFirmwareUninstall = "IncompatibleFirmwareUninstall";
        public const string InvalidServerName = "InvalidServerName";
        public const string InstallLoginAppFail ="InstallLoginAppFail";
        public const string InstallPrintReleaseFail = "InstallPrintReleaseFail";
        public const string RestartRequired ="RestartRequired";
        public const string UserOperatingPanel ="UserOperatingPanel";
        public const string SecuredAssembly = "SecuredAssembly";
        public const string SecuredVersion ="SecuredVersion";
        public const string DeviceScoutId ="DeviceScoutId";
        public const string DeploymentConnector ="DeploymentConnector";
        public const string CloudSecured = "CloudSecured";
        
        public const string ExistingAuthAppInstalled = "ExistingAuthAppInstalled";

        public const string DeviceIsLocked ="DeviceIsLocked";
        public const string DeviceIsLockedUninstall ="DeviceIsLockedUninstall";

        public const string InvalidCredentials ="InvalidCredentials";
        public const string InvalidCredentialsUninstall = "InvalidCredentialsUninstall";

        /// <summary>
        /// Uninstall variants are separate strings, not flags, so code that compares against
        /// NoExtendedMemory has to name NoExtendedMemoryUninstall as well to cover both.
        /// </summary>
        public const string NoExtendedMemory="NoExtendedMemory";
        public const string NoExtendedMemoryUninstall = "NoExtendedMemoryUninstall";

        public const string SslNotEnabled ="SslNotEnabled";
        public const string SslNotEnabledUninstall = "SslNotEnabledUninstall";

        public const string InvalidSetupFunctionVersion ="InvalidSetupFunctionVersion";
        public const string InvalidSetupFunctionVersionUninstall = "InvalidSetupFunctionVersionUninstall";

        public const string InvalidAuthBrowserFunctionVersion ="InvalidAuthBrowserFunctionVersion";
        public const string InvalidAuthBrowserFunctionVersionUninstall = "InvalidAuthBrowserFunctionVersionUninstall";

        /// <summary>
        /// This member uses "PullBrowser", while the matching phrase in ErrorConditions is named
        /// InvalidPullPrintFunctionVersion, so pairing the two classes by member name misses this
        /// one.
        /// </summary>
        public const string InvalidPullBrowserFunctionVersion = "InvalidPullBrowserFunctionVersion";
        public const string InvalidPullBrowserFunctionVersionUninstall = "InvalidPullBrowserFunctionVersionUninstall";

        public const string InternalAuthEnabled = "InternalAuthEnabled";

        public const string InvalidAdminCredentials = "InvalidAdminCredentials";
        /// <summary>
        /// The member name is misspelt but its value is spelled correctly, so callers see
        /// "ObrefenInvalidAdminCredentials".
        /// </summary>
        public const string ObrefenInvalidAdminCrdentials = "ObrefenInvalidAdminCredentials";
        
        public const string SnmpError = "SnmpError";
        public const string SnmpErrorUninstall = "SnmpErrorUninstall";
       
        public const string PrinterIsLocked = "PrinterIsLocked";
        public const string PrinterIsLockedUninstall = "PrinterIsLockedUninstall";

        public const string PrinterAlreadySecured = "PrinterAlreadySecured";
    }
}
