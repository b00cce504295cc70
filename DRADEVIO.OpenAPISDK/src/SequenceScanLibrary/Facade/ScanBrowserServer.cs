/*
 * Bridges a device-facing control manager to application code for a scan browser. The constructor
 * subscribes private handlers to the manager's screen, authentication, job-start and close-screen
 * events. The handlers shown here re-raise public events with per-session settings attached, and
 * turn the subscriber's reply into the device response, or into a NACK with code "130" when no one
 * has subscribed. The rest of the class offers get/set pairs that keep user, scan, screen-change
 * scan, selected scan and box settings in each session's Hashtable under fixed string keys.
 * Setters create the table when a session has none and hand it back to the manager, and getters
 * return null until a key has been stored.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using System;
using System.Collections;
using System.ComponentModel;

using BoxSettingScreenCloseEventArgs = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.BoxSettingScreenCloseEventArgs;
using ScanUser = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.GeneralBrowserUser;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// サーバーイベントクラス 
    /// </summary>
    public class ScanBrowserServer : ScanServerBase
    {
        /// <summary>
        /// ログインユーザー情報
        /// SessionId毎に割り当てられているSessionDataから情報を取得する
        /// </summary>
        const string USER = "User";

        /// <summary>
        /// スキャン設定情報
        /// SessionId毎に割り当てられているSessionDataから情報を取得する
        /// </summary>
        const string SCAN_SETTING = "ScanSetting";

        /// <summary>
        /// 画面切替スキャン設定情報
        /// SessionId毎に割り当てられているSessionDataから情報を取得する
        /// </summary>
        const string CHANGESCREEN_SCAN_SETTING = "ChangeScreenScanSetting";

        /// <summary>
        /// 選択スキャン設定情報
        /// SessionId毎に割り当てられているSessionDataから情報を取得する
        /// </summary>
        const string SELECTED_SCAN_SETTING = "SelectedScanSetting";

        /// <summary>
        /// ボックス設定情報
        /// SessionId毎に割り当てられているSessionDataから情報を取得する
        /// </summary>
        const string BOX_SETTING = "BoxSetting";

        /// <summary>
        /// Static so it can be passed in the base(...) constructor initializer, where instance
        /// members are not accessible; every instance therefore registers with the same scan
        /// browser application type.
        /// </summary>
        private static readonly ApplicationType s_ApplicationType = ApplicationType.AppTypeScanBrowser;

        /// <summary>
        /// ConfirmStartJob受信時に呼ばれるイベント。
        /// </summary>
        public event JobStartConfirmEventHandler JobStartConfirm;

        /// <summary>
        /// CloseScreen受信時に呼ばれるイベント。
        /// スキャン画面
        /// </summary>
        public event ScanSettingScreenCloseEventHandler ScanSettingScreenClose;

        /// <summary>
        /// CloseScreen受信時に呼ばれるイベント。
        /// ボックス情報設定画面
        /// </summary>
        public event BoxSettingScreenCloseEventHandler BoxSettingScreenClose;

        /// <summary>
        /// ScanBrowserServerクラスの初期化
        /// </summary>
        public ScanBrowserServer()
            : this("_@_ANY_DEVICE_@_")
        {
        }

        /// <summary>
        /// ScanBrowserServerクラスの初期化
        /// </summary>
        /// <param name="ipAddress">接続先のIPアドレスを指定</param>
        public ScanBrowserServer(string ipAddress)
            : base(ipAddress, s_ApplicationType)
        {
            //イベント登録
            m_MainControlManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
            // Handlers are attached once per instance in the constructor, so requests the manager
            // dispatches can reach them as soon as the object exists.
            m_MainControlManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
            m_MainControlManager.EventConfirmStartJob += new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            // Close-screen requests are not tied to one public event: OnEventCloseScreen picks the
            // event by the screen type carried in the request.
            m_MainControlManager.EventCloseScreen += new CloseScreenEventHandler(OnEventCloseScreen);
        }

        /// <summary>
        /// CloseScreenのハンドル
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
        {
            //GetScreen画面に合わせて分岐
            switch ((SequencePanelLibrary.IF.Screens.PanelScreenType)int.Parse(e.Request.Screen.Type))
            {
                // スキャン画面
                case SequencePanelLibrary.IF.Screens.PanelScreenType.PanelScan:
                    // The screen type is parsed with int.Parse from the request string, so a
                    // non-numeric value throws before any branch runs. With no subscriber, the
                    // device still gets a reply: a fresh ResCloseScreen whose result is a NACK
                    // built from the application-error message and code "130".
                    if (ScanSettingScreenClose == null)
                    {
                        e.Response = new ResCloseScreen();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError(
                            "The event handler is not registered.\\:ScanSettingScreenClose event", "130");
                    }
                    else
                    {
                        // The arguments carry the caller's IP address, device ID, function version
                        // and raw request, plus the application setting info the base class looks
                        // up by the request's session ID, so the handler works with that session's
                        // settings.
                        ScanSettingScreenCloseEventArgs ev = new ScanSettingScreenCloseEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, base.GetApplicationSettingInfo(e.Request.Session.ID));

                        // Subscribers run synchronously here, so whatever they assign to
                        // ev.Response is in place when the next line reads it.
                        ScanSettingScreenClose(this, ev);
                        // A non-null BaseObject is forwarded untouched as the device response;
                        // otherwise the typed response is converted with ToResCloseScreen.
                        if (ev.Response.BaseObject != null)
                        {
                            e.Response = ev.Response.BaseObject;
                        }
                        else
                        {
                            e.Response = ev.Response.ToResCloseScreen();
                        }
                    }
                    break;
                // ボックス情報設定画面
                case SequencePanelLibrary.IF.Screens.PanelScreenType.PanelBoxSetting:
                    // Same pattern for the box information setting screen, with its own event and
                    // its own message text in the NACK.
                    if (BoxSettingScreenClose == null)
                    {
                        e.Response = new ResCloseScreen();
                        e.Response.Result = ScanDevResponse.GetNackResultByApplicationError(
                            "The event handler is not registered.\\:BoxSettingScreenClose event", "130");
                    }
                    else
                    {
                        // These arguments come from the general browser library through an alias,
                        // but are filled from the same request fields and session settings as the
                        // scan case.
                        BoxSettingScreenCloseEventArgs ev = new BoxSettingScreenCloseEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, base.GetApplicationSettingInfo(e.Request.Session.ID));

                        BoxSettingScreenClose(this, ev);
                        // As above, a raw BaseObject takes precedence over conversion with
                        // ToResCloseScreen.
                        if (ev.Response.BaseObject != null)
                        {
                            e.Response = ev.Response.BaseObject;
                        }
                        else
                        {
                            e.Response = ev.Response.ToResCloseScreen();
                        }
                    }
                    // Screen types other than the scan and box setting screens match no case, so
                    // e.Response is left as it was when the event arrived.
                    break;
            }
        }

        /// <summary>
        /// ConfirmStartJobのハンドル
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventConfirmStartJob(object sender, ConfirmStartJobEventArgs e)
        {
            // イベント未登録
            if (JobStartConfirm == null)
            {
                // Without a JobStartConfirm subscriber, a ResConfirmStartJob carrying the same
                // code "130" NACK is returned, matching the close-screen fallback.
                e.Response = new ResConfirmStartJob();
                //デフォルトはSDKで対応できないエラーとする
                e.Response.Result = ScanDevResponse.GetNackResultByApplicationError(
                    "The event handler is not registered.\\:JobStartConfirm event", "130");
            }
            else
            {
                // Built the same way as the close-screen arguments, including the per-session
                // application setting info.
                JobStartConfirmEventArgs ev = new JobStartConfirmEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, base.GetApplicationSettingInfo(e.Request.Session.ID));

                JobStartConfirm(this, ev);
                // The raw BaseObject, if the handler set one, wins; otherwise ToResConfirmStartJob
                // builds the job-start response from the typed fields.
                if (ev.Response.BaseObject != null)
                {
                    e.Response = ev.Response.BaseObject;
                }
                else
                {
                    e.Response = ev.Response.ToResConfirmStartJob();
                }
            }
        }

        /// <summary>
        /// ログイン中のユーザー情報を取得する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>ログイン中のユーザー情報</returns>
        public ScanUser GetSTAUser(string sessionID)
        {
            // Each getter follows this pattern: a session with no data table and a table without
            // the key both yield null, so callers cannot tell an unknown session from one where
            // the value was never stored.
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                return null;
            }
            if (!sessionData.ContainsKey(USER))
            {
                return null;
            }
            // A null stored by SetSTAUser also comes back as null; the cast fails with
            // InvalidCastException only if something other than a ScanUser sits under this key.
            return (ScanUser)sessionData[USER];
        }

        /// <summary>
        /// ログイン中のユーザー情報を設定する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="user">ログイン中のユーザー情報</param>
        public void SetSTAUser(string sessionID, ScanUser user)
        {
            // Each setter follows this pattern; when the session has no table yet, a synchronized
            // Hashtable wrapper is created so single reads and writes on it are thread-safe.
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                sessionData = Hashtable.Synchronized(new Hashtable());
            }

            // Hashtable.Add throws on a duplicate key, hence the check; the indexer in the else
            // branch replaces the existing entry, so calling twice keeps only the last user.
            if (!sessionData.ContainsKey(USER))
            {
                sessionData.Add(USER, user);
            }
            else
            {
                sessionData[USER] = user;
            }

            // The table, new or existing, is handed back to the manager under the same session ID;
            // without this a table created above would be referenced only by this local.
            m_MainControlManager.ChangeSessionData(sessionID, sessionData);
        }

        /// <summary>
        /// scanSettingを取得する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>scanSetting</returns>
        public ScanSetting GetScanSetting(string sessionID)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                return null;
            }
            if (!sessionData.ContainsKey(SCAN_SETTING))
            {
                return null;
            }
            // Returns whatever ScanSetting was last stored under "ScanSetting" for this session,
            // or null as in GetSTAUser.
            return (ScanSetting)sessionData[SCAN_SETTING];
        }
        /// <summary>
        /// scanSettingを設定する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="scanSetting">scanSetting</param>
        public void SetScanSetting(string sessionID, ScanSetting scanSetting)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                // Fresh synchronized table for a session that had none, as in SetSTAUser.
                sessionData = Hashtable.Synchronized(new Hashtable());
            }

            if (!sessionData.ContainsKey(SCAN_SETTING))
            {
                sessionData.Add(SCAN_SETTING, scanSetting);
            }
            else
            {
                sessionData[SCAN_SETTING] = scanSetting;
            }

            // Writing back is needed for the same reason as in SetSTAUser.
            m_MainControlManager.ChangeSessionData(sessionID, sessionData);
        }

        /// <summary>
        /// changeScreenScanSettingを取得する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>changeScreenScanSetting</returns>
        public ChangeScreenScanSetting GetChangeScreenScanSetting(string sessionID)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                return null;
            }
            // Kept under its own key, separate from the plain scan setting, so the two can hold
            // different objects for one session.
            if (!sessionData.ContainsKey(CHANGESCREEN_SCAN_SETTING))
            {
                return null;
            }
            return (ChangeScreenScanSetting)sessionData[CHANGESCREEN_SCAN_SETTING];
        }

        /// <summary>
        /// changeScreenScanSettingを設定する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="scanSetting">scanSetting</param>
        public void SetChangeScreenScanSetting(string sessionID, ChangeScreenScanSetting scanSetting)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                sessionData = Hashtable.Synchronized(new Hashtable());
            }

            // Storing here does not touch SCAN_SETTING or SELECTED_SCAN_SETTING; each kind of
            // setting is replaced only by its own setter.
            if (!sessionData.ContainsKey(CHANGESCREEN_SCAN_SETTING))
            {
                sessionData.Add(CHANGESCREEN_SCAN_SETTING, scanSetting);
            }
            else
            {
                sessionData[CHANGESCREEN_SCAN_SETTING] = scanSetting;
            }

            m_MainControlManager.ChangeSessionData(sessionID, sessionData);
        }

        /// <summary>
        /// BoxSettingを取得する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>BoxSetting</returns>
        public BoxSetting GetBoxSetting(string sessionID)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                return null;
            }
            // A missing key means no box setting has been stored for this session yet, reported as
            // null.
            if (!sessionData.ContainsKey(BOX_SETTING))
            {
                return null;
            }
            return (BoxSetting)sessionData[BOX_SETTING];
        }
        /// <summary>
        /// BoxSettingを設定する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="boxSetting">boxSetting</param>
        public void SetBoxSetting(string sessionID, BoxSetting boxSetting)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                sessionData = Hashtable.Synchronized(new Hashtable());
            }

            if (!sessionData.ContainsKey(BOX_SETTING))
            {
                // The first store for the session adds the key; later calls overwrite it through
                // the indexer below.
                sessionData.Add(BOX_SETTING, boxSetting);
            }
            else
            {
                sessionData[BOX_SETTING] = boxSetting;
            }

            // Hands the table back to the manager so it holds the box setting for this session ID.
            m_MainControlManager.ChangeSessionData(sessionID, sessionData);
        }

        /// <summary> 
        /// 選択スキャン設定を取得する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <returns>選択スキャン設定</returns>
        public SelectedScanSetting GetSelectedScanSetting(string sessionID)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                return null;
            }
            // Null both for an unknown session and for a session where no selection has been
            // stored.
            if (!sessionData.ContainsKey(SELECTED_SCAN_SETTING))
            {
                return null;
            }
            return (SelectedScanSetting)sessionData[SELECTED_SCAN_SETTING];
        }
        /// <summary>
        /// 選択スキャン設定を設定する
        /// </summary>
        /// <param name="sessionID">SessionID</param>
        /// <param name="selectedScanSetting">選択スキャン設定</param>
        public void SetSelectedScanSetting(string sessionID, SelectedScanSetting selectedScanSetting)
        {
            Hashtable sessionData = m_MainControlManager.GetSessionData(sessionID);
            if (sessionData == null)
            {
                sessionData = Hashtable.Synchronized(new Hashtable());
            }

            // Same add-or-replace step; a null selectedScanSetting is stored as a null value, and
            // the getter then returns null just as if the key were missing.
            if (!sessionData.ContainsKey(SELECTED_SCAN_SETTING))
            {
                sessionData.Add(SELECTED_SCAN_SETTING, selectedScanSetting);
            }
            else
            {
                sessionData[SELECTED_SCAN_SETTING] = selectedScanSetting;
            }

            // Hands the table back to the manager so it holds the table that contains the
            // selection for this session ID.
            m_MainControlManager.ChangeSessionData(sessionID, sessionData);
        }
    }
}
