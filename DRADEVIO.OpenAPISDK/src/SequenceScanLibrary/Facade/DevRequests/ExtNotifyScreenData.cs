/*
 * Carries the screen-data notification for a panel screen. PanelScreenValidateRequest unpacks a
 * ReqNotifyScreenData into user, source-screen and input-value fields, and
 * PanelScreenValidateResponse sends only a processing result back as a ResNotifyScreenData. The
 * request parses in its constructor and can rebuild an equivalent message through
 * ToReqNotifyScreenData, with PanelConvert translating the input values in both directions.
 * Device, node and session identifiers sit in inherited fields, and each type keeps the original
 * message in BaseObject.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    #region クラス定義

    ///<summary>
    ///              ExtNotifyScreenDataのリクエストメッセージのデータを格納するクラスである。
    ///</summary>
    /// 
    /// 
    /// <since>1.3</since>
    /// 
    public class PanelScreenValidateRequest : ScanDevRequest
    {
        #region メンバ変数

        /// <summary>利用者ID</summary>
        private string m_UserID;
        /// <summary>利用者名</summary>
        private string m_UserName;
        /// <summary>イベント発生元パネル画面情報</summary>
        private ScreenEventInfo m_EventSource;
        /// <summary>部品画面入力値情報</summary>
        private InputControlValueCollection m_InputControlValues;
        /// <summary>拡張データ</summary>
        private ReqNotifyScreenData m_BaseObject;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              新しく生成されたインスタンスは、規定値で初期化されたデータを保持します。
        /// </summary>
        /// <since>1.3</since>
        public PanelScreenValidateRequest(ReqNotifyScreenData request)
        {
            // メンバの初期化
            m_MessageName = "DevReqExtNotifyScreenData";
            // The collection must exist before Parse runs, because Parse clears it without a null
            // check.
            m_InputControlValues = new InputControlValueCollection();

            // A null request makes Parse throw ArgumentNullException out of this constructor.
            Parse(request);
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        ///              オブジェクトをサブクラスのオブジェクトへ変換します。
        /// </summary>
        /// <returns>ReqNotifyScreenDataオブジェクト</returns>
        /// <since>1.3</since>
        public ReqNotifyScreenData ToReqNotifyScreenData()
        {
            // Built from the typed fields. Only the node is copied into ApplicationRegistration,
            // with no name or number.
            ReqNotifyScreenData reqScreenData = new ReqNotifyScreenData();

            // 装置情報
            reqScreenData.DeviceInformation = new DeviceInformation();
            reqScreenData.DeviceInformation.DeviceID = m_MacAddress;

            // アプリケーション登録情報
            reqScreenData.ApplicationRegistration = new ApplicationRegistration();
            reqScreenData.ApplicationRegistration.Node = m_MfpNode;

            // セッション情報
            reqScreenData.Session = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
            reqScreenData.Session.ID = m_SessionID;

            // 利用者情報
            reqScreenData.User = new User();
            reqScreenData.User.ID = m_UserID;
            reqScreenData.User.Name = m_UserName;

            // 発生元パネル画面
            reqScreenData.Screen = new Screen();
            // This needs a parsed Screen block. If the source had none, m_EventSource is still
            // null and this line throws NullReferenceException.
            reqScreenData.Screen.ID = m_EventSource.ScreenID;

            // 画面入力値等保存
            reqScreenData.ControlValueList = PanelConvert.ToValueListList(m_InputControlValues);

            return reqScreenData;
        }

        /// <summary>
        ///              サブクラスのオブジェクトからデータを抽出する。
        /// </summary>
        /// <param name="source">サブクラスのオブジェクト。</param>
        /// <exception cref="ArgumentNullException">sourceがnull参照である</exception>
        /// <since>1.3</since>
        public void Parse(ReqNotifyScreenData source)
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
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            // 装置情報
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            // セッション
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }

            // 利用者情報
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            // 発生元パネル画面
            if (source.Screen != null)
            {
                // Only the screen ID is kept from the message; the second ScreenEventInfo argument
                // is always String.Empty here.
                m_EventSource = new ScreenEventInfo(source.Screen.ID, String.Empty);
            }

            // 部品入力値
            m_InputControlValues.Clear();
            // The existing collection was cleared first, so a caller holding the old
            // InputControlValues reference sees it emptied. When ControlValueList is present, the
            // field is replaced by the collection PanelConvert returns instead of being refilled.
            // With no list, the result is the cleared, empty collection.
            if (source.ControlValueList != null)
            {
                m_InputControlValues = PanelConvert.ToInputControlValueCollection(source.ControlValueList);
            }
        }

        #endregion

        #region 公開プロパティ
        /// <summary>
        ///              利用者IDを取得します。
        /// </summary>
        /// <returns>利用者IDを返します。</returns>
        /// <since>1.3</since>
        public string UserID
        {
            get { return m_UserID; }
        }

        /// <summary>
        ///              利用者名を取得します。
        /// </summary>
        /// <returns>利用者名を返します。</returns>
        /// <since>1.3</since>
        public string UserName
        {
            get { return m_UserName; }
        }
        /// <summary>
        ///              イベント発生元パネル画面情報を取得します。
        /// </summary>
        /// <returns>イベント発生元パネル画面情報を返します。</returns>
        /// <since>1.3</since>
        public ScreenEventInfo EventSource
        {
            get { return m_EventSource; }
        }

        /// <summary>
        ///              部品画面入力値情報パネル画面情報を取得します。
        /// </summary>
        /// <returns>部品画面入力値情報パネル画面情報を返します。</returns>
        /// <since>1.3</since>
        public InputControlValueCollection InputControlValues
        {
            get { return m_InputControlValues; }
        }

        /// <summary>
        /// メッセージのクラスの実体を取得します。
        /// </summary>
        public ReqNotifyScreenData BaseObject
        {
            get { return m_BaseObject; }
        }

        #endregion
    }


    /// <summary>
    ///              ExtNotifyScreenDataのレスポンスメッセージのデータを格納するクラスです。
    /// </summary>
    /// 
    /// 
    /// <since>1.3</since>
    /// 
    public class PanelScreenValidateResponse : ScanDevResponse
    {
        #region メンバ変数

        /// <summary>拡張データ</summary>
        private ResNotifyScreenData m_BaseObject;

        #endregion

        #region コンストラクタ

        /// <summary>
        ///              新しく生成されたインスタンスは、規定値で初期化されたデータを保持します。
        /// </summary>
        /// <since>1.3</since>
        public PanelScreenValidateResponse()
        {
            // メンバの初期化
            m_MessageName = "DevResqExtNotifyScreenData";
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        ///              オブジェクトをサブクラスのオブジェクトへ変換します。
        /// </summary>
        /// <returns>ResNotifyScreenDataオブジェクト</returns>
        /// <since>1.3</since>
        public ResNotifyScreenData ToResNotifyScreenData()
        {
            // Only the result block is sent, because this response has no payload of its own.
            ResNotifyScreenData resScreenData = new ResNotifyScreenData();

            // 処理結果
            resScreenData.Result = ToResult();

            return resScreenData;
        }

        /// <summary>
        ///              サブクラスのオブジェクトからデータを抽出する。
        /// </summary>
        /// <param name="source">サブクラスのオブジェクト。</param>
        /// <exception cref="ArgumentNullException">sourceがnull参照である</exception>
        /// <since>1.3</since>
        public void Parse(ResNotifyScreenData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 拡張データ
            m_BaseObject = source;

            // 処理結果
            if (source.Result != null)
            {
                // A missing Result block leaves the inherited result state as it was.
                base.Parse(source.Result);
            }
        }

        #endregion

        #region プロパティ
        /// <summary>
        ///              メッセージのクラスの実体を取得・設定する。
        /// </summary>
        /// <returns>メッセージのクラスの実体を返す。</returns>
        /// <since>1.3</since>
        public ResNotifyScreenData BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }


    #endregion

}
