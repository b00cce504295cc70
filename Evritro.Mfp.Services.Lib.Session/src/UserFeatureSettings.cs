/*
 * Two per-user feature flags. Both start false, and Reset returns them to false when the session's
 * user data is cleared.
 */
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class UserFeatureSettings : IUserFeatureSettings
    {
        public bool TouchlessPrintUserOptOut { get; set; }

        public bool MoreDeviceFunctionsDeviceRelock { get; set; }

        public void Reset()
        {
            TouchlessPrintUserOptOut = false;
            MoreDeviceFunctionsDeviceRelock = false;
        }
    }
}
