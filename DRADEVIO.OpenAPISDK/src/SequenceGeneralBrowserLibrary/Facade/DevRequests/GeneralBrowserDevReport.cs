/*
 * Base for General Browser device reports. It holds the device's MAC address, node ID and OpenAPI
 * message name in protected fields that derived classes fill in. The constructor sets none of
 * them, so all three stay null until a subclass assigns them. Outside code can only read the node
 * ID and the message name; the message name is exposed as the IDevReport member.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// GeneralBrowserで取り扱うHTTPメッセージのルートエレメントを生成する機能を定義します。
    /// </summary>
    public abstract class GeneralBrowserDevReport : IDevReport
    {
        /// <summary>
        /// MFPのMACアドレスを格納するフィールドです。
        /// </summary>
        protected string m_MacAddress;

        /// <summary>
        /// MFPのnode_idを格納するフィールドです。
        /// </summary>
        protected string m_MfpNode;

        /// <summary>
        /// OpenAPIのメッセージ名を格納するフィールドです。
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GeneralBrowserDevReport()
        {
        }

        /// <summary>
        /// MFPのnode_idを取得します。
        /// </summary>
        public string MfpNode
        {
            get
            {
                return this.m_MfpNode;
            }
        }

        #region "IDevReport メンバ"

        /// <summary>
        /// OpenAPIのメッセージ名を取得します。
        /// </summary>
        public string OpenAPIMessageName
        {
            get
            {
                return this.m_MessageName;
            }
        }

        #endregion
    }
}
