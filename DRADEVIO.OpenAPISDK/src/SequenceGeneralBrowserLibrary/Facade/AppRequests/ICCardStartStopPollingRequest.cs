/*
 * Models a request that starts or stops IC card polling on a device, and converts it to and from
 * the ReqStartStopPolling message. The constructor sets the protocol's application type to
 * GeneralBrowser, gives the string fields empty defaults, and sets polling to Start.
 * ToReqStartStopPolling always writes the registration, the session and the setting. It adds the
 * scan URLs only when the setting's numeric text is "1". Parse reads each part only when that part
 * is present in the message. Send passes the request to the client for the given address and
 * reports a NACK as a false return, with the error stored on the request.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType;
using DRADEVIO.OpenAPISDK.CommonLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// AppReqExtStartStopPollingリクエスト
    /// </summary>
    public class ICCardStartStopPollingRequest : GeneralBrowserAppRequest
    {
        private string m_SessionID;
        private int m_ApplicationNo;
        private string m_ApplicationID;
        /// <summary>
        /// Defaults to Start. Parse also falls back to Start when the setting text is not an
        /// integer or not a defined enum value.
        /// </summary>
        private ICCardStartStopPollingType m_ICCardStartStopPolling;
        private string m_UserDataScanURL;
        private string m_LoginSuccessURL;
        /// <summary>
        /// The message last passed to Parse, kept only for the BaseObject property.
        /// </summary>
        private IF.ReqStartStopPollingNS.ReqStartStopPolling m_BaseObject;
  
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ICCardStartStopPollingRequest()
        {
            // Setting this here lets Send's application type check pass for a freshly built
            // request. Changing it afterwards makes Send throw.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.GeneralBrowser;
            m_MessageName = "AppReqExtStartStopPolling";
            // Empty strings rather than null, so ToReqStartStopPolling writes empty values for
            // fields the caller never sets.
            m_ApplicationID = string.Empty;
            m_SessionID = string.Empty;
            m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
            m_UserDataScanURL = string.Empty;
            m_LoginSuccessURL = string.Empty;
        }

        /// <summary>
        /// リクエスト送信 API用
        /// </summary>
        /// <param name="address">送信先アドレス、複数機器に送りたい場合は、アドレスをスペース区切りで結合したものを指定</param>
        /// <returns>送信成功時はTrue,送信失敗時はFalse</returns>
        public bool Send(string address)
        {
            // Clears the NACK state from an earlier Send, so the result reflects only this call.
            m_NackError = null;
            m_HasNackError = false;
            // Function Version と実際に呼び出す機能が合致しない場合は、例外を発生させる。
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.GeneralBrowser)
            {
                // Throws the standard InvalidOperationException before any client is looked up or
                // contacted.
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The client is found by the address string and takes this request's protocol settings
            // before the call.
            GeneralBrowserClient client = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            client.SetClientProtocol(ClientProtocol);

            try
            {
                // Only a NACK exception is turned into a false return; other exceptions from the
                // client reach the caller.
                client.StartStopPolling(this);
            }
            catch (SDKLibraryNackException e)
            {
                // The NACK is kept, so the caller can read the error after Send returns false.
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// ICカードポーリング要求の各プロパティを基にReqStartStopPollingオブジェクトを生成します。各プロパティと、ReqStartStopPollingオブジェクトの対応は次のとおりです。
        ///
        ///<table border=1>
        /// <tr><td>プロパティ</td><td>ReqStartStopPolling</td></tr>
        /// <tr><td>SessionID</td><td>AppReqExtStartStopPolling/Session/ID</td></tr>
        /// <tr><td>ApplicationNo</td><td>AppReqExtStartStopPolling/ApplicationRegistration/No</td></tr>
        /// <tr><td>ApplicationID</td><td>AppReqExtStartStopPolling/ApplicationRegistration/ID</td></tr>
        /// <tr><td>ICCardStartStopPolling</td><td>AppReqExtStartStopPolling/StartStopUserDataScanSetting</td></tr>
        /// <tr><td>UserDataScanURL</td><td>AppReqExtStartStopPolling/UserDataScanInfo/TransitionUserDataScanUrl</td></tr>
        /// <tr><td>LoginSuccessURL</td><td>AppReqExtStartStopPolling/UserDataScanInfo/TransitionUserDataLoginSuccessUrl</td></tr>
        /// </table>
        /// </summary>
        /// <returns>生成したReqStartStopPollingオブジェクト</returns>
        public IF.ReqStartStopPollingNS.ReqStartStopPolling ToReqStartStopPolling()
        {
            IF.ReqStartStopPollingNS.ReqStartStopPolling request = new IF.ReqStartStopPollingNS.ReqStartStopPolling();
            request.ApplicationRegistration = new IF.ReqStartStopPollingNS.ApplicationRegistration();
            // Written as decimal text, so the default of 0 is sent as "0".
            request.ApplicationRegistration.No = m_ApplicationNo.ToString();
            request.ApplicationRegistration.ID = m_ApplicationID;
            request.Session = new IF.Common.SessionNS.Session();
            request.Session.ID = m_SessionID;
            // The enum's underlying value as decimal text; the next check compares against this
            // text.
            request.StartStopUserDataScanSetting = ((int)m_ICCardStartStopPolling).ToString();
            // The comparison is against the text "1", so the URLs are sent only for the setting
            // whose underlying value is 1. For example, with an underlying value of 0 the setting
            // is "0", no UserDataScanInfo is attached, and both URL properties are ignored.
            if (request.StartStopUserDataScanSetting == 1.ToString())
            {
                request.UserDataScanInfo = new IF.ReqStartStopPollingNS.UserDataScanInfo();
                request.UserDataScanInfo.TransitionUserDataScanUrl = m_UserDataScanURL;
                request.UserDataScanInfo.TransitionUserDataLoginSuccessUrl = m_LoginSuccessURL;
            }
            return request;
        }

        /// <summary>
        /// ReqStartStopPollingオブジェクトを基にICカードポーリング要求の各プロパティの値を設定します。各プロパティと、ReqStartStopPollingオブジェクトの対応は次のとおりです。
        ///
        ///<table border=1>
        /// <tr><td>プロパティ</td><td>ReqStartStopPolling</td></tr>
        /// <tr><td>SessionID</td><td>AppReqExtStartStopPolling/Session/ID</td></tr>
        /// <tr><td>ApplicationNo</td><td>AppReqExtStartStopPolling/ApplicationRegistration/No</td></tr>
        /// <tr><td>ApplicationID</td><td>AppReqExtStartStopPolling/ApplicationRegistration/ID</td></tr>
        /// <tr><td>ICCardStartStopPolling</td><td>AppReqExtStartStopPolling/StartStopUserDataScanSetting</td></tr>
        /// <tr><td>UserDataScanURL</td><td>AppReqExtStartStopPolling/UserDataScanInfo/TransitionUserDataScanUrl</td></tr>
        /// <tr><td>LoginSuccessURL</td><td>AppReqExtStartStopPolling/UserDataScanInfo/TransitionUserDataLoginSuccessUrl</td></tr>
        /// </table>
        /// </summary>
        /// <param name="source">ReqStartStopPollingオブジェクト</param>
        public void Parse(IF.ReqStartStopPollingNS.ReqStartStopPolling source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // BaseObject is replaced first, so if a later parse step throws, it already points at
            // the new message while the other fields keep their earlier values.
            m_BaseObject = source;
            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws when No is null or not numeric. That stops Parse before
                // ApplicationID, the session and the setting are read.
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            // A null setting keeps the current polling value; otherwise the text is validated
            // before it is used.
            if (source.StartStopUserDataScanSetting != null)
            {
                int result = 0;
                // Both failure paths fall back to Start. For example, "abc" fails TryParse, and a
                // number that matches no enum member fails IsDefined.
                if (int.TryParse(source.StartStopUserDataScanSetting, out result))
                {
                    if (!Enum.IsDefined(typeof(ICCardStartStopPollingType), result))
                    {
                        m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
                    }
                    else
                    {
                        m_ICCardStartStopPolling = (ICCardStartStopPollingType)result;
                    }
                }
                else
                {
                    m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
                }
            }
            // The URLs are read whenever UserDataScanInfo is present, regardless of the parsed
            // setting. A null TransitionUserDataScanUrl or TransitionUserDataLoginSuccessUrl
            // replaces the empty default with null.
            if (source.UserDataScanInfo != null)
            {
                m_UserDataScanURL = source.UserDataScanInfo.TransitionUserDataScanUrl;
                m_LoginSuccessURL = source.UserDataScanInfo.TransitionUserDataLoginSuccessUrl;
            }
        }

        /// <summary>
        /// セッションID
        /// </summary>
        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }

        /// <summary>
        /// レファレンス番号
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        /// <summary>
        /// レファレンス
        /// </summary>
        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// ICCardポーリング設定
        /// </summary>
        public ICCardStartStopPollingType ICCardStartStopPolling
        {
            // The setter accepts any value, including undefined ones, and ToReqStartStopPolling
            // writes that value as its number.
            get { return m_ICCardStartStopPolling; }
            set { m_ICCardStartStopPolling = value; }
        }

        /// <summary>
        /// ユーザーデータ画面URL
        /// </summary>
        public string UserDataScanURL
        {
            // Only sent when the polling setting's numeric value is 1; for other settings it stays
            // on the object but is not written.
            get { return m_UserDataScanURL; }
            set { m_UserDataScanURL = value; }
        }

        /// <summary>
        /// ログイン成功後のURL
        /// </summary>
        public string LoginSuccessURL
        {
            // Travels together with UserDataScanURL and is written under the same condition.
            get { return m_LoginSuccessURL; }
            set { m_LoginSuccessURL = value; }
        }

        /// <summary>
        /// 引数オブジェクトを取得
        /// </summary>
        public IF.ReqStartStopPollingNS.ReqStartStopPolling BaseObject
        {
            // Holds whatever Parse last received or the caller assigned; ToReqStartStopPolling
            // builds a new object and does not read it.
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
