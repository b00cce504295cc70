/*
 * Holds the payload that install, uninstall and validated-install requests share: the
 * SecurePrinter to act on and the InstallSettings to apply. The settings group sign-in workflows,
 * administrator credentials, service URIs, a card reader and a home-screen button; every member is
 * a plain settable property with no checks, so any of them may arrive null.
 */
using System.Collections.Generic;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software
{
    public class InstallData
    {
        public SecurePrinter Device { get; set; }

        public InstallSettings Settings { get; set; }
    }

    public class InstallSettings
    {
        /// <summary>
        /// Sign-in ways to set up, such as "card", "user-pin", "user-password", "cac" and "qr-sign-in".
        /// </summary>
        public List<string> AuthenticationWorkflows { get; set; }

        public AdministratorCredentials AdministratorCredentials { get; set; }

        public ServiceUris Services { get; set; }

        public CardReader CardReaderSupported { get; set; }

        public HomeScreenButton HomeScreenButton { get; set; }
    }

    public class AdministratorCredentials
    {
        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Further passwords to try when Password is refused.
        /// </summary>
        public List<string> Passwords { get; set; }
    }

    public class ServiceUris
    {
        public string DeviceScoutUri { get; set; }

        public string PullPrintAppUri { get; set; }

        public string StatisticsServiceUri { get; set; }
    }

    public class CardReader
    {
        /// <summary>
        /// Vid and Pid are plain ints; an object built without them holds 0 for each.
        /// </summary>
        public int Vid { get; set; }

        public int Pid { get; set; }
    }

    public class HomeScreenButton
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
