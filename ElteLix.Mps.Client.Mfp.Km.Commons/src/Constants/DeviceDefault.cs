/*
 * Device login and port defaults are const values, which C# copies into each calling assembly at
 * compile time, so changing one means rebuilding the callers.
 */
namespace ElteLix.Mps.Client.Mfp.Km.Commons.Constants

{
    public class DeviceDefault
    {
        // Default device credentials
        public const string Password = "1234567812345678";
        public const string Username = "Admin";

        // Default device ports
        public const int RemoteDevicePort = 50003;
        public const int AuthListeningPort = 50004;
        public const int PullPrintListeningPort = 50006;
        public const int GeneralBrowserListeningPort = 50007;
        public const int NetAuthDeviceListeningPort = 50005;
    }
}
