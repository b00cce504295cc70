/*
 * Wraps the disconnect report sent at session end. The constructor parses the report into the
 * inherited device, node and session fields and keeps the message as BaseObject. ToRptDisconnect
 * rebuilds a message from those fields. Being a report, it has no response type alongside it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    #region クラス定義

    ///<summary>
    ///              RptDisconnectのレポートメッセージのデータを格納するクラスである。
    ///</summary>
    /// 
    /// 
    /// <since>1.3</since>
    /// 
    public class SessionEndReport : ScanDevReport
    {
        #region メンバ変数


        /// <summary>拡張データ</summary>
        private RptDisconnect m_BaseObject;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              規定値で初期化
        /// </summary>
        /// <param name="report">拡張データ</param>
        /// <since>1.3</since>
        public SessionEndReport(RptDisconnect report)
        {
            //メンバの初期化
            m_MessageName = "DevRptExtDisconnect";

            // Through Parse, a null report throws ArgumentNullException from this constructor.
            Parse(report);
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        ///              オブジェクトをサブクラスのオブジェクトへ変換します。
        /// </summary>
        /// <returns>RptDisconnectオブジェクト</returns>
        /// <since>1.3</since>
        public RptDisconnect ToRptDisconnect()
        {
            // Builds a new message from the inherited fields instead of returning BaseObject, so
            // the output reflects their current values.
            RptDisconnect rptDisconnect = new RptDisconnect();

            // 装置情報
            rptDisconnect.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.DeviceInformation();
            rptDisconnect.DeviceInformation.DeviceID = m_MacAddress;

            // アプリケーション登録情報
            rptDisconnect.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.ApplicationRegistration();
            rptDisconnect.ApplicationRegistration.Node = m_MfpNode;

            // セッション情報
            rptDisconnect.Session = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
            rptDisconnect.Session.ID = m_SessionID;

            return rptDisconnect;
        }

        /// <summary>
        ///              サブクラスのオブジェクトからデータを抽出する。
        /// </summary>
        /// <param name="source">サブクラスのオブジェクト。</param>
        /// <exception cref="ArgumentNullException">sourceがnull参照である</exception>
        /// <since>1.3</since>
        public void Parse(RptDisconnect source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 拡張データ
            m_BaseObject = source;

            // アプリケーション登録情報
            if (source.ApplicationRegistration != null)
            {
                // Each block is optional, and an absent one leaves its field unchanged.
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            // 装置情報
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            // セッション情報
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        #endregion

        #region プロパティ


        /// <summary>
        /// メッセージのクラスの実体を取得します。
        /// </summary>
        public RptDisconnect BaseObject
        {
            get { return m_BaseObject; }
        }

        #endregion
    }

    #endregion
}
