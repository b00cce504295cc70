/*
 * Event arguments for the disconnect report at session end. Unlike the request events, they hold
 * only the parsed SessionEndReport and no response object.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ErrorNS;

using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    #region クラス定義
    /// <summary>
    ///              アプリケーション切断イベント情報です。
    /// </summary>
    /// <since>1.3</since>
    public class SessionEndEventArgs : ScanDevReportEventArgs
    {
        #region メンバ変数

        /// <summary>アプリケーション切断データ</summary>
        private SessionEndReport m_Report;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              SessionEndEventArgsクラスのインスタンスを新しく生成します。
        ///              新しく生成されたインスタンスは、IPアドレス,MACアドレス,機能バージョン,アプリケーション設定情報,
        ///              および通知データの初期値を設定します。
        /// </summary>
        /// <param name="ipAddress"> IPアドレス。<param>
        /// <param name="macAddress">MACアドレス。</param>
        /// <param name="functionVersion">機能バージョン。</param>
        /// <param name="report">アプリケーション切断データ。</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報。</param>
        /// <since>1.3</since>
        public SessionEndEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, RptDisconnect report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)

        {
            // メンバに値を設定
            m_Report = new SessionEndReport(report);
        }

        #endregion

        #region プロパティ

        /// <summary>
        ///              アプリケーション切断データの実体を取得します。
        /// </summary>
        /// <returns>アプリケーション切断データ</returns> 
        /// <since>1.3</since>
        public SessionEndReport Report
        {
            // The report is parsed once in the constructor, where a null RptDisconnect throws
            // ArgumentNullException. This property only returns that instance.
            get { return m_Report; }
        }

        #endregion
    }

    #endregion

}
