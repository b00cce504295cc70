/*
 * Carries one box print job start confirmation from a device to a General Browser event handler.
 * The constructor passes the device's IP address, MAC address, function version and application
 * settings to the base event data. It parses the raw ReqConfirmStartJob into a
 * BoxJobStartConfirmRequest and pairs it with a newly created, empty BoxJobStartConfirmResponse.
 * Handlers reach both objects through two get-only properties, whose references never change after
 * construction.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// ボックス プリント ジョブ実行確認のイベントデータのクラスです。
    /// GeneralBrowserのイベントとして使用されます。
    /// </summary>
    public class BoxJobStartConfirmEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        /// <summary>
        /// ボックス プリント ジョブ実行確認のリクエストデータを格納するフィールドです。
        /// </summary>
        private BoxJobStartConfirmRequest m_Request;

        /// <summary>
        /// ボックス プリント ジョブ実行確認のレスポンスデータを格納するフィールドです。
        /// </summary>
        private BoxJobStartConfirmResponse m_Response;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="functionVersion">機能バージョン</param>
        /// <param name="request">リクエスト構造体</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報</param>
        public BoxJobStartConfirmEventArgs(string ipAddress, string macAddress,
            FunctionVersion functionVersion, ReqConfirmStartJob request,
            GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Parsing runs inside this constructor call, so a null request throws
            // ArgumentNullException before the event data exists. Any section missing from the
            // request leaves that class's defaults in place: null user fields, job type Box and
            // preview off.
            m_Request = new BoxJobStartConfirmRequest(request);
            // The response starts empty for every event; nothing here copies values from the
            // request into it.
            m_Response = new BoxJobStartConfirmResponse();
        }

        /// <summary>
        /// ボックス プリント ジョブ実行確認のリクエストデータを取得します。
        /// </summary>
        public BoxJobStartConfirmRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        /// <summary>
        /// ボックス プリント ジョブ実行確認のレスポンスデータを取得します。
        /// </summary>
        public BoxJobStartConfirmResponse Response
        {
            get
            {
                return m_Response;
            }
        }
    }
}
