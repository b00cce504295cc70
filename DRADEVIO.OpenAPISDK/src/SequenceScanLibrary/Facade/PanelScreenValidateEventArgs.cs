/*
 * Event arguments for the screen-data notification. They pair a parsed PanelScreenValidateRequest
 * with an empty PanelScreenValidateResponse that a handler fills in. Connection details and
 * application settings go to the base class.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;

using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    #region クラス定義

    /// <summary>
    ///              パネル画面入力チェックイベント情報です。
    /// </summary>
    /// <since>1.3</since>
    public class PanelScreenValidateEventArgs : ScanDevRequestEventArgs
    {
        #region メンバ変数

        /// <summary>パネル画面入力チェックリクエストデータ</summary>
        private PanelScreenValidateRequest m_Request;
        /// <summary>パネル画面入力チェックレスポンスデータ</summary>
        private PanelScreenValidateResponse m_Response;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              PanelScreenValidateEventArgsクラスのインスタンスを新しく生成します。
        ///              新しく生成されたインスタンスは、IPアドレス,MACアドレス,機能バージョン,
        ///              ReqNotifyScreenDataオブジェクトおよびアプリケーション設定情報の初期値を設定します。
        /// </summary>
        /// <param name="ipAddress"> IPアドレス。<param>
        /// <param name="macAddress">MACアドレス。</param>
        /// <param name="functionVersion">機能バージョン。</param>
        /// <param name="request">ReqNotifyScreenData。</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報。</param>
        /// <since>1.3</since>
        public PanelScreenValidateEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqNotifyScreenData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // メンバに値を設定
            m_Request = new PanelScreenValidateRequest(request);
            // The request is parsed before this line, so a null message throws
            // ArgumentNullException from the constructor and no object is created. The response
            // starts with the default result state, and since there is no setter, a handler edits
            // this instance directly.
            m_Response = new PanelScreenValidateResponse();
        }

        #endregion

        #region プロパティ

        /// <summary>
        ///              パネル画面入力チェックリクエストデータの実体を取得します。
        /// </summary>
        /// <returns>パネル画面入力チェックリクエストデータ</returns> 
        /// <since>1.3</since>
        public PanelScreenValidateRequest Request
        {
            // Read-only, so a handler can read the parsed request but cannot replace it.
            get { return m_Request; }
        }

        /// <summary>
        ///              パネル画面入力チェックレスポンスデータの実体を取得します。
        /// </summary>
        /// <returns>パネル画面入力チェックレスポンスデータ</returns>
        /// <since>1.3</since>
        public PanelScreenValidateResponse Response
        {
            get { return m_Response; }
        }

        #endregion
    }
    #endregion

}
