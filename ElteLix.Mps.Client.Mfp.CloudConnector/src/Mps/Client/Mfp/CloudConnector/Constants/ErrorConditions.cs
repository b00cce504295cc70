/*
 * Holds lowercase English phrases for known device and installation failure conditions, grouped by
 * kind; the values are plain text with no numeric codes, and several are short fragments rather
 * than full messages.
 */
namespace Mps.Client.Mfp.CloudConnector.Constants
{
    public static class ErrorConditions
    {
        /// <summary>
        /// "can't communicate with device" does not occur inside the HP variant's text, because
        /// "hp" sits between "with" and "device", so a substring test for one never matches the
        /// other.
        /// </summary>
        public const string PrinterUncontactable              = "can't communicate with device";
        public const string HpPrinterUncontactable            = "can't communicate with hp device.";
        
        public const string IncompatibleFirmware              = "unable to install secure print because the device firmware is too old";
        
        public const string InvalidServerName                 = "fully qualified domain name has changed since installation and invalidated the configuration";
        
        public const string DeviceIsLocked                    = "device is currently locked";
        
        public const string InvalidCredentials                = "credentials are invalid";
        
        public const string NoExtendedMemory                  = "extended memory";
        
        public const string SslNotEnabled                     = "ssl enabled";
        
        /// <summary>
        /// The two browser function version phrases both end in "browser function version" but
        /// differ in their leading words, so neither text contains the other.
        /// </summary>
        public const string InvalidSetupFunctionVersion       = "setup function version";
        public const string InvalidAuthBrowserFunctionVersion = "authentication browser function version";
        public const string InvalidPullPrintFunctionVersion   = "pull print browser function version";
        
        public const string ExistingAuthAppInstalled          = "existing authentication";
        
        /// <summary>
        /// This is only the single word "password", so under a substring test any text containing
        /// that word anywhere matches this condition.
        /// </summary>
        public const string IncorrectAdminPassword            = "password";
        
        public const string InternalAuthEnabled               = "internal authentication is enabled";
        
        public const string InstallLoginAppFail               = "unable to install login app solution";
        public const string InstallPrintReleaseFail           = "unable to install print release solution";
        
        public const string RestartRequired                   = "manual restart required";
        
        public const string UserOperatingPanel                = "user is operating the panel";

        /// <summary>
        /// These are two unrelated wordings for an admin-credential failure; the texts share no
        /// words, so one cannot stand in for the other.
        /// </summary>
        public const string InvalidAdminCredentials           = "user authentication failed";
        public const string ObrefenInvalidAdminCredentials      = "unable to authenticate user";

        // SNMP Errors. 
        public const string SnmpError                         = "snmp configuration error";
        
        // Obrefen Errors.
        public const string PrinterIsLocked                   = "excessive failure attempts";
        public const string ObrefenPrinterUncontactable         = "unable to connect to the remote server";

        public const string PrinterAlreadySecured             = "no such registration";
    }
}
