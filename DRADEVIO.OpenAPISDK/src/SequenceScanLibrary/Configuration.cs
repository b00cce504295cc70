/*
 * Groups the settings held for one device: its address, logging, communication, device information
 * and receive function versions. The types are taken from the GeneralBrowser and Job libraries.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// The settings the main control manager holds for one device.
    /// </summary>
    class Configuration
    {
        public AddressInfo AddressInfo { get; set; }
        public CommonLibrarySetting CommonLibrarySetting { get; set; }
        public DeviceCommunicationSetting DeviceCommunicationSetting { get; set; }
        public DeviceInfo DeviceInfo { get; set; }
        public ReceiveFunctionVersionList ReceiveFunctionVersionList { get; set; }
    }
}
