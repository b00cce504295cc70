/*
 * Groups the four settings objects a sequence run works with: address, common library setting,
 * device communication setting and device info. Each property is a plain pass-through to its
 * backing field with no validation, copying or defaulting. Every property therefore reads null
 * until assigned, and a reader gets the very instance the setter received.
 */
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class Configuration
    {
        private AddressInfo m_AddressInfo;
        /// <summary>
        /// アドレス情報
        /// </summary>
        public AddressInfo AddressInfo
        {
            get { return m_AddressInfo; }
            set { m_AddressInfo = value; }
        }

        private CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// 共通ライブラリ設定情報
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get { return m_CommonLibrarySetting; }
            set { m_CommonLibrarySetting = value; }
        }

        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// デバイス通信設定情報
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_DeviceCommunicationSetting; }
            set { m_DeviceCommunicationSetting = value; }
        }

        private DeviceInfo m_DeviceInfo;
        /// <summary>
        /// デバイス情報
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get { return m_DeviceInfo; }
            set { m_DeviceInfo = value; }
        }
    }
}
