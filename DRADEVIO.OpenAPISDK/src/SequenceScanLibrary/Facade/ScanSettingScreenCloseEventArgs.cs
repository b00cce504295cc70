/*
 * Event arguments for a close-screen request. Through the using alias, the incoming ReqCloseScreen
 * is wrapped in the general browser library's ScanSettingScreenCloseRequest, while the reply is
 * this library's ScanSettingScreenCloseResponse. Both properties are read-only, so the handler
 * fills the response in place.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobSettingNS;

using ScanSettingScreenCloseRequest = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests.ScanSettingScreenCloseRequest;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    #region クラス定義

    /// <summary>
    ///              パネル画面表示状態通知イベント情報です。
    /// </summary>
    /// <since>1.3</since>
    public class ScanSettingScreenCloseEventArgs : ScanDevRequestEventArgs
    {
        #region メンバ変数

        /// <summary>パネル画面表示状態通知リクエストデータ</summary>
        private ScanSettingScreenCloseRequest m_Request;
        /// <summary>パネル画面表示状態通知レスポンスデータ</summary>
        private ScanSettingScreenCloseResponse m_Response;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              ScanSettingScreenCloseEventArgsクラスのインスタンスを新しく生成します。
        ///              新しく生成されたインスタンスは、IPアドレス,MACアドレス,機能バージョン,
        ///              ReqCloseScreenオブジェクトおよびアプリケーション設定情報の初期値を設定します。
        /// </summary>
        /// <param name="ipAddress"> IPアドレス。<param>
        /// <param name="macAddress">MACアドレス。</param>
        /// <param name="functionVersion">機能バージョン。</param>
        /// <param name="request">ReqCloseScreen。</param>
        /// <param name="applicationSetting">アプリケーション設定情報。</param>
        /// <since>1.3</since>
        public ScanSettingScreenCloseEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqCloseScreen request, GeneralBrowserApplicationSettingInfo applicationSetting)
            : base(ipAddress, macAddress, functionVersion, applicationSetting)
        {
            // メンバに値を設定
            m_Request = new ScanSettingScreenCloseRequest(request);
            // The response starts with DisplayErrorScreen false and the default result state until
            // the handler changes it.
            m_Response = new ScanSettingScreenCloseResponse();
        }

        #endregion

        #region プロパティ

        /// <summary>
        ///              パネル画面表示状態通知リクエストデータの実体を取得します。
        /// </summary>
        /// <returns>パネル画面表示状態通知リクエストデータ</returns> 
        /// <since>1.3</since>
        public ScanSettingScreenCloseRequest Request
        {
            // Because of the alias, this returns the general browser library's request type, not a
            // type from this namespace.
            get { return m_Request; }
        }

        /// <summary>
        ///              パネル画面表示状態通知レスポンスデータの実体を取得します。
        /// </summary>
        /// <returns>パネル画面表示状態通知レスポンスデータ</returns>
        /// <since>1.3</since>
        public ScanSettingScreenCloseResponse Response
        {
            get { return m_Response; }
        }

        #endregion
    }
    #endregion

}
