using Evritro.Mps.SecureReleaseSettingsService;

namespace Mps.Client.Mfp.Service.Commons.Model
{
    /// <summary>
    /// The customer settings as the secure-release-settings service returns them, with the members
    /// this client reads. Read for one asset, they hold what that asset's device profile sets.
    /// </summary>
    public class SppCustomerSettings : CustomerSettings
    {
        public IMFPSettings IMFPSettings { get; set; }

        public GuestPrintSettings GuestPrintSettings { get; set; }

        public ThemeSetting ThemeSetting { get; set; }

        public bool SecurePrintFailoverForced { get; set; }

        public bool JobCostingEnabled { get; set; }

        public bool ForceOnPremiseHpHomeDeviceAuthViaOxpd { get; set; }
    }
}
