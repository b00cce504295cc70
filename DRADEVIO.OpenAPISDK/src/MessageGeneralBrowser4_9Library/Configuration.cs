/*
 * Holds three settings objects (address information, common library settings and device
 * communication settings) in one holder whose properties only read and write private backing
 * fields.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary>
    /// Has no access modifier, so the class is internal and visible only inside this assembly.
    /// </summary>
    class Configuration
    {
        /// <summary>
        /// Stays null until assigned, and the setters store any value, null included, without
        /// checks.
        /// </summary>
        AddressInfo m_AddressInfo;
        public AddressInfo AddressInfo { get => m_AddressInfo; set => m_AddressInfo = value; }

        CommonLibrarySetting m_CommonLibrarySetting;
        public CommonLibrarySetting CommonLibrarySetting { get => m_CommonLibrarySetting; set => m_CommonLibrarySetting = value; }

        DeviceCommunicationSetting m_DeviceCommunicationSetting;
        public DeviceCommunicationSetting DeviceCommunicationSetting { get => m_DeviceCommunicationSetting; set => m_DeviceCommunicationSetting = value; }

    }
}
