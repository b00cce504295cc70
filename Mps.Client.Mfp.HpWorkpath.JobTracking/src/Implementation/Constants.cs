/*
 * String names of device applications and fax kinds; comparisons must match the exact text,
 * including spaces.
 */
namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation
{
    public class Constants
    {
        public const string CopyApp = "CopyApp";
        public const string OpenFromUsb = "OpenFromUsb";
        public const string OpenFromDeviceMemory = "OpenFromDeviceMemory";
        public const string EmailApp = "EmailApp";
        public const string FolderApp = "FolderApp";
        /// <summary>
        /// The value ends in App although the constant's name does not.
        /// </summary>
        public const string SaveToDeviceMemory = "SaveToDeviceMemoryApp";
        public const string SaveToUsbApp = "SaveToUsbApp";
        public const string InternetFax = "Internet Fax";
        public const string SendFaxApp = "SendFaxApp";
        public const string LanFax = "Lan Fax";
        public const string AnalogSendFax = "Analog Send Fax";
    }
}
