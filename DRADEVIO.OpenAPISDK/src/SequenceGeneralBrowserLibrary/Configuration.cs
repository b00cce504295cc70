/*
 * Holds the four settings objects that make up a communication configuration. Each property reads
 * and writes its private field directly, with no checks, defaults or locking, so a reader gets
 * whatever was last assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// The communication settings the main control manager holds: address, common library setting,
    /// device communication setting and the function versions it receives. Every member starts null.
    /// </summary>
    internal class Configuration
    {
        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Only this class stores the list; nothing here fills or checks it.
        /// </summary>
        private ReceiveFunctionVersionList m_ReceiveFunctionVersionList;

        public AddressInfo AddressInfo
        {
            get { return this.m_AddressInfo; }
            set { this.m_AddressInfo = value; }
        }
        public CommonLibrarySetting CommonLibrarySetting
        {
            get { return this.m_CommonLibrarySetting; }
            set { this.m_CommonLibrarySetting = value; }
        }
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return this.m_DeviceCommunicationSetting; }
            set { this.m_DeviceCommunicationSetting = value; }
        }
        public ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            get { return this.m_ReceiveFunctionVersionList; }
            set { this.m_ReceiveFunctionVersionList = value; }
        }
    }
}
