/*
 * Holds named string values for apps, fax types and one prefixed app ID, so code can compare
 * against them by name.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class Constants
    {
        public const string CopyApp = "CopyApp";
        public const string OpenFromUsb = "OpenFromUsb";
        public const string OpenFromDeviceMemory = "OpenFromDeviceMemory";
        public const string EmailApp = "EmailApp";
        public const string FolderApp = "FolderApp";
        public const string SaveToDeviceMemory = "SaveToDeviceMemory";
        public const string SaveToUsbApp = "SaveToUsbApp";

        /// <summary>
        /// Unlike the app names above, these fax names contain spaces, so any exact comparison with
        /// them must include the spaces.
        /// </summary>
        public const string InternetFax = "Internet Fax";
        public const string SendFaxApp = "SendFaxApp";
        public const string LanFax = "Lan Fax";
        public const string AnalogSendFax = "Analog Send Fax";

        // Well-known IDs
        public const string SecurePrintApp = "OXPd:753cc4a6-6313-439d-912c-d5328b89f13b";
    }
}
