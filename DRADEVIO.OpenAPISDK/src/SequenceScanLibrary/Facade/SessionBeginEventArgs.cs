/*
 * Event arguments for the connect request that opens a session. The ReqConnect is parsed at once
 * into a SessionBeginRequest, and an empty SessionBeginResponse is prepared, on which the handler
 * can set the session ID and session data before it is converted.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;

using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    #region クラス定義

    /// <summary>
    ///              アプリケーション接続イベント情報です。
    /// </summary>
    /// <since>1.3</since>
    public class SessionBeginEventArgs : ScanDevRequestEventArgs
    {
        #region メンバ変数

        /// <summary>アプリケーション接続リクエストデータ</summary>
        private SessionBeginRequest m_Request;
        /// <summary>アプリケーション接続レスポンスデータ</summary>
        private SessionBeginResponse m_Response;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              SessionBeginEventArgsクラスのインスタンスを新しく生成します。
        ///              新しく生成されたインスタンスは、IPアドレス,MACアドレス,機能バージョン,
        ///              ReqConnectオブジェクトおよびアプリケーション設定情報の初期値を設定します。
        /// </summary>
        /// <param name="ipAddress"> IPアドレス。<param>
        /// <param name="macAddress">MACアドレス。</param>
        /// <param name="functionVersion">機能バージョン。</param>
        /// <param name="request">ReqConnect。</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報。</param>
        /// <since>1.3</since>
        public SessionBeginEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqConnect request, GeneralBrowserApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // メンバに値を設定
            m_Request = new SessionBeginRequest(request);
            // The request is parsed before the response exists, so a null ReqConnect throws
            // ArgumentNullException and a non-numeric application number throws FormatException
            // from this constructor.
            m_Response = new SessionBeginResponse();
        }

        #endregion

        #region プロパティ

        /// <summary>
        ///              アプリケーション接続リクエストデータの実体を取得します。
        /// </summary>
        /// <returns>アプリケーション接続リクエストデータ</returns> 
        /// <since>1.3</since>
        public SessionBeginRequest Request
        {
            // Both properties are read-only, so the handler works on these instances directly.
            get { return m_Request; }
        }

        /// <summary>
        ///              アプリケーション接続レスポンスデータの実体を取得します。
        /// </summary>
        /// <returns>アプリケーション接続実行レスポンスデータ</returns>
        /// <since>1.3</since>
        public SessionBeginResponse Response
        {
            get { return m_Response; }
        }

        #endregion
    }
    #endregion

}
