/*
 * Gathers six settings objects used by the sequence-job library behind plain get/set properties,
 * with no checks or copying in either direction. The constructor assigns nothing, so each property
 * keeps its default until a caller sets it. For the class-typed ones, such as AddressInfo and
 * CommonLibrarySetting, that default is null, so readers must handle null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// Internal, so only code in this assembly can build or read a Configuration, and every holder
    /// of the same instance sees the others' assignments.
    /// </summary>
    internal class Configuration
    {
        private IF.AddressInfoNS.AddressInfo m_AddressInfo;
        private IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;
        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;
        private IF.DeviceInfoNS.DeviceInfo m_DeviceInfo;
        private IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList m_ReceiveFunctionVersionList;
        private IF.DeviceContentsNS.DeviceContentsSetting m_DeviceContentsSetting;
        /// <summary>
        /// Constructor
        /// </summary>
        public Configuration()
        { }
        /// <summary>
        /// Returns the stored reference itself, so edits made through the returned AddressInfo show
        /// up in this Configuration too; call AddressInfo.Clone first for an independent copy.
        /// </summary>
        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            get { return this.m_AddressInfo; }
            set { this.m_AddressInfo = value; }
        }
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get { return this.m_CommonLibrarySetting; }
            set { this.m_CommonLibrarySetting = value; }
        }
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return this.m_DeviceCommunicationSetting; }
            set { this.m_DeviceCommunicationSetting = value; }
        }
        public IF.DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get { return this.m_DeviceInfo; }
            set { this.m_DeviceInfo = value; }
        }
        public IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList  ReceiveFunctionVersionList
        {
            get { return this.m_ReceiveFunctionVersionList; }
            set { this.m_ReceiveFunctionVersionList = value; }
        }
        public IF.DeviceContentsNS.DeviceContentsSetting  DeviceContentsSetting
        {
            get { return this.m_DeviceContentsSetting; }
            set { this.m_DeviceContentsSetting = value; }
        }
    }
}
