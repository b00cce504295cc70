/*
 * Holds three settings objects for the library: an address info, a common library setting and a
 * device communication setting. Each sits in a private field behind a plain get/set property.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    internal class Configuration
    {
        private IF.AddressInfoNS.AddressInfo m_AddressInfo;
        private IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;
        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// Sets none of the three fields, so each getter returns null until its setter has been
        /// called.
        /// </summary>
        public Configuration()
        {
        }

        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            set { m_AddressInfo = value; }
            get { return (m_AddressInfo); }
        }

        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            set { m_CommonLibrarySetting = value; }
            get { return (m_CommonLibrarySetting); }
        }

        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set { m_DeviceCommunicationSetting = value; }
            get { return (m_DeviceCommunicationSetting); }
        }
    }
}
