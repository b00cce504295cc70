/*
 * Holds three settings objects in one container: address information, common library settings and
 * device communication settings; each property stores and returns its object unchecked.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and each field stays
    /// null until its setter runs.
    /// </summary>
    class Configuration
    {
        /// <summary>
        /// アドレス情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.AddressInfoNS.AddressInfo m_AddressInfo;

        /// <summary>
        /// 共通ライブラリ設定情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;

        /// <summary>
        /// 対機器通信設定情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// アドレス情報を取得する。
        /// </summary>
        /// <value>アドレス情報。</value>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.AddressInfoNS.AddressInfo AddressInfo
        {
            get
            {
                // Returns the stored reference itself, so edits made through it change the object
                // held here.
                return this.m_AddressInfo;
            }
            set
            {
                // Accepts any value, null included, so callers must check it before use.
                this.m_AddressInfo = value;
            }
        }

        /// <summary>
        /// 共通ライブラリ設定情報を取得する。
        /// </summary>
        /// <value>共通ライブラリ設定情報。</value>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                return this.m_CommonLibrarySetting;
            }
            set
            {
                this.m_CommonLibrarySetting = value;
            }
        }

        /// <summary>
        /// 対機器通信設定情報を取得する。
        /// </summary>
        /// <value>対機器通信設定情報。</value>
        public DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                return this.m_DeviceCommunicationSetting;
            }
            set
            {
                // Replacing the object does not update references already taken from the getter.
                this.m_DeviceCommunicationSetting = value;
            }
        }
    }
}
