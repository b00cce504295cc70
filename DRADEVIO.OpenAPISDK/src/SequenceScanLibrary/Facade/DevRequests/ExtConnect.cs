/*
 * Wraps the connect messages that open a session. SessionBeginRequest reads an incoming ReqConnect
 * into typed fields, and SessionBeginResponse holds the application's answer and turns it into a
 * ResConnect. Both types keep the message they parsed in BaseObject, but their To... methods build
 * new protocol objects from the typed fields instead of editing that message. The request is
 * parsed once in its constructor, so its values are ready as soon as it is created. The response
 * starts empty, is filled through its properties and the inherited result state, and is then
 * converted. Device, node and session identifiers live in fields inherited from the base classes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    #region クラス定義

    ///<summary>
    ///              ExtConnectのリクエストメッセージのデータを格納するクラスである。
    ///</summary>
    /// 
    /// 
    /// <since>1.3</since>
    /// 
    public class SessionBeginRequest : ScanDevRequest
    {

        #region メンバ変数

        /// <summary>アプリケーションNo.</summary>
        private int m_ApplicationNo;
        /// <summary>アプリケーション名</summary>
        private string m_ApplicationName;
        /// <summary>言語情報</summary>
        private PanelLanguage m_Language;
        /// <summary>拡張データ</summary>
        private ReqConnect m_BaseObject;
        #endregion

        #region コンストラクタ

        /// <summary>
        ///              ExtConnectオブジェクトで初期化
        /// </summary>
        /// <param name="request">ExtConnectオブジェクト</param>
        /// <since>1.3</since>
        public SessionBeginRequest(ReqConnect request)
        {
            // メンバの初期化
            m_MessageName = "DevReqExtConnect";

            // Parse runs inside the constructor, so a null request throws ArgumentNullException
            // here, and a non-numeric application number throws the FormatException raised by
            // int.Parse.
            Parse(request);
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        ///              オブジェクトをサブクラスのオブジェクトへ変換します。
        /// </summary>
        /// <returns>ReqConnectオブジェクト</returns>
        /// <since>1.3</since>
        public ReqConnect ToReqConnect()
        {
            // Builds a new message from the typed fields. No session block is written, so the
            // output carries only device, registration and language data even if the parsed source
            // had a session. The language goes out as the enum's integer value, the same form
            // Parse accepts.
            ReqConnect reqConnect = new ReqConnect();

            // 装置情報
            reqConnect.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.DeviceInformation();
            reqConnect.DeviceInformation.DeviceID = m_MacAddress;

            // アプリケーション登録情報
            reqConnect.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ApplicationRegistration();
            reqConnect.ApplicationRegistration.Name = m_ApplicationName;
            reqConnect.ApplicationRegistration.Node = m_MfpNode;
            // int.ToString drops any original formatting, so an input of "007" parsed earlier
            // comes back as "7".
            reqConnect.ApplicationRegistration.No = m_ApplicationNo.ToString();

            // 言語情報
            reqConnect.Langcode = ((int)(m_Language)).ToString();

            return reqConnect;
        }

        /// <summary>
        ///              サブクラスのオブジェクトからデータを抽出する。
        /// </summary>
        /// <param name="source">サブクラスのオブジェクト。</param>
        /// <exception cref="ArgumentNullException">sourceがnull参照である</exception>
        /// <since>1.3</since>
        public void Parse(ReqConnect source)
        {
            // The guard runs before any field is touched, so a null source leaves the previous
            // state intact.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // 拡張データ
            m_BaseObject = source;

            // アプリケーション登録情報
            if (source.ApplicationRegistration != null)
            {
                // Fields are overwritten only for blocks that are present. A missing
                // ApplicationRegistration keeps the earlier values, which on a fresh instance are
                // 0 and null.
                m_MfpNode = source.ApplicationRegistration.Node;
                if (source.ApplicationRegistration.No != null)
                {
                    // int.Parse throws FormatException for text such as "abc" and
                    // OverflowException for values beyond the Int32 range. There is no fallback
                    // here like the one used for Langcode below. A null No leaves the number
                    // unchanged.
                    m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
                m_ApplicationName = source.ApplicationRegistration.Name;
            }

            // 装置情報
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            // セッション情報
            if (source.Session != null)
            {
                // The session ID is kept in the inherited field even though ToReqConnect does not
                // emit it.
                m_SessionID = source.Session.ID;
            }

            // 言語情報
            if (source.Langcode != null)
            {
                int langcode;
                // A null Langcode skips this whole block and leaves m_Language as it was, which is
                // the enum's zero value on a fresh instance. Otherwise the text must parse as an
                // integer and be a defined PanelLanguage member. For example, "abc" fails the
                // parse, and "9999" fails IsDefined if no member has that value; both end as
                // INVALID.
                if(int.TryParse(source.Langcode, out langcode))
                {
                    if (!(Enum.IsDefined(typeof(PanelLanguage), langcode)))
                    {
                        m_Language = PanelLanguage.INVALID;
                        // The early return only works because language handling is the last step
                        // of Parse. Any step added after this block would be skipped for undefined
                        // codes.
                        return;
                    }
                    m_Language = (PanelLanguage)langcode;
                }
                else 
                {
                    m_Language = PanelLanguage.INVALID;
                }
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        ///              アプリケーションNo.を取得します。
        /// </summary>
        /// <returns>アプリケーションNo.を返します。</returns>
        /// <since>1.3</since>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
        }

        /// <summary>
        ///              アプリケーション名を取得します。
        /// </summary>
        /// <returns>アプリケーション名を返します。</returns>
        /// <since>1.3</since>
        public string ApplicationName
        {
            get { return m_ApplicationName; }
        }

        /// <summary>
        ///              言語情報を取得します。
        /// </summary>
        /// <returns>言語情報を返します。</returns>
        /// <since>1.3</since>
        public PanelLanguage Language
        {
            get { return m_Language; }
        }
        /// <summary>
        ///              メッセージのクラスの実体を取得する。
        /// </summary>
        /// <returns>メッセージのクラスの実体を返す。</returns>
        /// <since>1.3</since>
        public ReqConnect BaseObject
        {
            get { return m_BaseObject; }
        }

        #endregion

    }


    /// <summary>
    ///              ExtConnectのレスポンスメッセージのデータを格納するクラスです。
    /// </summary>
    /// 
    /// 
    /// <since>1.3</since>
    /// 
    public class SessionBeginResponse: ScanDevResponse
    {
        #region メンバ変数

        /// <summary>セッションID</summary>
        private string m_SessionID;
        /// <summary>セッション情報データ</summary>
        private Dictionary<string, object> m_SessionDatas;
        /// <summary>拡張データ</summary>
        private ResConnect m_BaseObject;
       
        #endregion

        #region コンストラクタ

        /// <summary>
        ///              新しく生成されたインスタンスは、規定値で初期化されたデータを保持します。
        /// </summary>
        /// <since>1.3</since>
        public SessionBeginResponse()
        {
            // メンバの初期化
            m_MessageName = "DevResExtConnect";
            // Starts with an empty session ID and an empty dictionary, so ToResConnect and Parse
            // can use both on a fresh instance without null checks.
            m_SessionID = String.Empty;
            m_SessionDatas = new Dictionary<string, object>();
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        ///              オブジェクトをサブクラスのオブジェクトへ変換します。
        /// </summary>
        /// <returns>ResConnectオブジェクト</returns>
        /// <since>1.3</since>
        public ResConnect ToResConnect()
        {
            ResConnect resConnect = new ResConnect();

            // 処理結果
            resConnect.Result = ToResult();

            // Session data is emitted only on success. On failure the Session block is set to null
            // and SessionInfoData is left unset.
            if (Result)
            {
                // セッション情報
                resConnect.Session = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
                resConnect.Session.ID = m_SessionID;

                // セッション情報データ
                if (m_SessionDatas != null)
                {
                    // The Hashtable constructor copies the entries at this moment, so later
                    // changes to SessionDatas do not reach the returned message.
                    resConnect.SessionInfoData = new Hashtable(m_SessionDatas);
                }
            }
            else
            {
                resConnect.Session = null;
            }

            return resConnect;
        }

        /// <summary>
        ///              サブクラスのオブジェクトからデータを抽出する。
        /// </summary>
        /// <param name="source">サブクラスのオブジェクト。</param>
        /// <exception cref="ArgumentNullException">sourceがnull参照である</exception>
        /// <since>1.3</since>
        public void Parse(ResConnect source)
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
                // The result block goes to the base class, which fills the inherited result state
                // read through Result.
                base.Parse(source.Result);
            }

            // セッション情報
            if (source.Session != null)
            {
                // Goes through the SessionID property. A missing Session block keeps the current
                // ID, which is String.Empty on a fresh instance.
                this.SessionID = source.Session.ID;
            }

            // セッション情報データ
            if (source.SessionInfoData != null)
            {
                // Each key is cast to string and each value is stored as its ToString text, so a
                // numeric 5 becomes "5", and a null value throws NullReferenceException. Entries
                // are added to whatever the dictionary already holds, so a key that is already
                // present, as when Parse runs twice on one source, makes Dictionary.Add throw
                // ArgumentException.
                foreach (string key in source.SessionInfoData.Keys)
                {
                    m_SessionDatas.Add(key, source.SessionInfoData[key].ToString());
                }
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        ///              セッションIDを取得します。
        /// </summary>
        /// <returns>セッションIDを返します。</returns>
        /// <since>1.3</since>
        /// 
        /// 
        /// <value>セッションIDを指定します。</value>
        /// <since>1.3</since>
        /// 
        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        /// <summary>
        ///              セッション情報データを取得します。
        /// </summary>
        /// <returns>セッション情報データを返します。</returns>
        /// <since>1.3</since>
        public Dictionary<string, object> SessionDatas
        {
            get { return m_SessionDatas; }
        }

        /// <summary>
        ///              メッセージのクラスの実体を取得・設定する。
        /// </summary>
        /// <returns>メッセージのクラスの実体を返す。</returns>
        /// <since>1.3</since>
        /// 
        /// 
        /// <value>メッセージのクラスの実体を指定する。</value>
        /// <since>1.3</since>
        /// 
        public ResConnect BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion
    }

    #endregion

}
