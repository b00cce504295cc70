/*
 * Four log-on experience options; SecurePrint is 0, so an unset value means SecurePrint.
 */
namespace Evritro.Mps.SecureReleaseSettingsService
{
    public enum LogOnExperience
    {
        SecurePrint,
        DeviceHomeScreen,
        TouchLessPrint,
        ReviewDocuments
    }
}
