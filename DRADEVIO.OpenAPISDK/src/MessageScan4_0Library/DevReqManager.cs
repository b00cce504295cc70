/*
 * Connects the receive manager to application code for one device address. The constructor maps
 * eleven message names to OnEvent methods: eight are DevReq requests and three are DevRpt reports.
 * StartReceiveEventControl gives that map and the receive settings to the receive manager from
 * MainReceiveManagerSingleton.GetInstance, and StopReceiveEventControl takes them back. When a
 * message arrives, its OnEvent method turns the XML into a typed object and raises the public
 * event of the same kind. For a request, it also serializes the subscriber's Response into the
 * reply. Request failures become an error reply that carries the exception text, and report
 * failures are written to the SDK trace. DeviceCommunicationSetting must be assigned before Start,
 * Stop or any error reply, because receive settings, listen port and function version are all read
 * from it.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevRptExtNotifyCloseScreenNS;
using System;
using ReceiveMessageLibrary = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using ReceiveMessageLibrary2 = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF;
using IF_Common = DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common;
using ResultNS = DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ResultNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_0Library
{
    /// <summary>
    /// DevReq(DevRpt)制御クラス
    /// </summary>
    class DevReqManager
    {
        #region 変数

        #region DevReq

        // メッセージ名
        public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate";
        /// <summary>
        /// Each constant is registered in m_EventDataList by the constructor, and
        /// GetReceiveEventInfo copies it into ReceiveEventInfo.MessageName. Changing a string
        /// changes the message name the receive manager is told to hand to that OnEvent method.
        /// </summary>
        public const string MSGNAME_REQEXTGETCONTROLDATA = "DevReqExtGetControlData";
        public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData";
        public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen";
        public const string MSGNAME_REQEXTCONNECT = "DevReqExtConnect";
        public const string MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION = "DevReqExtGetApplicationConfiguration";
        /// <summary>
        /// The constructor registers this constant, MSGNAME_RPTEXTJOBSTATUS and
        /// MSGNAME_RPT_EXT_NOTIFY_CLOSE_SCREEN as DevRpt. Those three get no reply. Every other
        /// name is registered as DevReq and its handler writes a response.
        /// </summary>
        public const string MSGNAME_RPTEXTDISCONNECT = "DevRptExtDisconnect";
        public const string MSGNAME_RPTEXTJOBSTATUS = "DevRptExtJobStatus";
        public const string MSGNAME_REQEXTCONFIRMSETTING = "DevReqExtConfirmSetting";
        public const string MSGNAME_RPT_EXT_NOTIFY_CLOSE_SCREEN = "DevRptExtNotifyCloseScreen";
        public const string MSGNAME_REQ_EXT_NOTIFY_SCREEN_DATA = "DevReqExtNotifyScreenData";

        // イベントハンドラ
        private AuthenticateEventHandler _EventAuthenticateEvent;
        /// <summary>
        /// Each field below backs one public event through custom add/remove accessors, and the
        /// matching OnEvent method calls the field directly. While nothing is subscribed, the field
        /// is null.
        /// </summary>
        private GetControlDataEventHandler _DevReqExtGetControlDataEvent;
        private GetDataEventHandler _DevReqExtGetDataEvent;
        private GetScreenEventHandler _DevReqExtGetScreenEvent;
        private ConfirmSettingEventHandler _DevReqExtConfirmSettingEvent;
        private ConnectEventHandler _DevReqExtConnectEvent;
        /// <summary>
        /// _DevReqExtDisconnectEvent and _DevReqExtJobStatusEvent carry the DevReq prefix but serve
        /// report messages. EventDisconnect and EventJobStatus fill them, and OnEventDisconnect and
        /// OnEventJobStatus raise them.
        /// </summary>
        private DisconnectEventHandler _DevReqExtDisconnectEvent;
        private GetApplicationConfigurationEventHandler _DevReqExtGetApplicationConfigurationEvent;
        private JobStatusEventHandler _DevReqExtJobStatusEvent;
        private NotifyCloseScreenEventHandler _EventNotifyCloseScreen;
        private NotifyScreenDataEventHandler _EventNotifyScreenData;

        #endregion

        #region リクエスト情報

        /// <summary>
        /// 装置通信設定
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// 受信制御
        /// </summary>
        private ReceiveMessageLibrary.MainReceiveManager m_ReceiveMain;

        /// <summary>
        /// ログ情報
        /// </summary>
        private CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;

        #endregion

        /// <summary>
        /// DevReqイベント情報
        /// </summary>
        private DevReqEventDataList m_EventDataList;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevReqManager()
        {
            // 共有情報の取得
            m_ReceiveMain = ReceiveMessageLibrary.MainReceiveManagerSingleton.GetInstance();
            // バッファの初期化
            m_EventDataList = new DevReqEventDataList();

            // DevReq
            m_EventDataList.Add(MSGNAME_REQEXTAUTHENTICATE,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventAuthenticate));
            // Each Add pairs a message name, its message kind, and a delegate whose type matches
            // that kind. DevReqMessageEventHandler wraps a method taking DevRequestEventArgs;
            // DevRptMessageEventHandler wraps one taking DevReportEventArgs.
            m_EventDataList.Add(MSGNAME_REQEXTGETCONTROLDATA,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventGetControlData));
            m_EventDataList.Add(MSGNAME_REQEXTGETDATA,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventGetData));
            m_EventDataList.Add(MSGNAME_REQEXTGETSCREEN,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventGetScreen));
            m_EventDataList.Add(MSGNAME_REQEXTCONNECT,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventConnect));
            m_EventDataList.Add(MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventGetApplicationConfiguration));
            // Report entries wrap methods that take DevReportEventArgs. OnEventDisconnect
            // therefore reads e.Report and has no response to fill.
            m_EventDataList.Add(MSGNAME_RPTEXTDISCONNECT,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevRpt,
                new ReceiveMessageLibrary.DevRptMessageEventHandler(OnEventDisconnect));
            m_EventDataList.Add(MSGNAME_RPTEXTJOBSTATUS,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevRpt,
                new ReceiveMessageLibrary.DevRptMessageEventHandler(OnEventJobStatus));
            m_EventDataList.Add(MSGNAME_REQEXTCONFIRMSETTING,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventConfirmSetting));
            m_EventDataList.Add(MSGNAME_RPT_EXT_NOTIFY_CLOSE_SCREEN,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevRpt,
                new ReceiveMessageLibrary.DevRptMessageEventHandler(OnEventNotifyCloseScreen));
            // After this line m_EventDataList holds eleven entries. StartReceiveEventControl and
            // StopReceiveEventControl walk all of them, so a message added here is registered and
            // removed along with the rest.
            m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_SCREEN_DATA,
                ReceiveMessageLibrary.MessageInfo.enumMessageType.DevReq,
                new ReceiveMessageLibrary.DevReqMessageEventHandler(OnEventNotifyScreenData));
        }

        #endregion

        #region イベント処理登録/解除関数

        /// <summary>
        /// DevReqExtAuthenticateを受信した時に発生します。
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            // Delegate += builds a new combined delegate and stores it in the private field. That
            // field, not a compiler-generated one, is what OnEventAuthenticate invokes.
            add
            {
                _EventAuthenticateEvent += value;
            }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // last one sets the field back to null, and OnEventAuthenticate then falls into its
            // error reply.
            remove
            {
                _EventAuthenticateEvent -= value;
            }
        }


        /// <summary>
        /// DevReqExtGetControlDataを受信した時に発生します。
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData
        {
            // Subscribers added here run inside OnEventGetControlData. They receive the request in
            // eExtGetControlData.Request and are expected to set Response.
            add
            {
                _DevReqExtGetControlDataEvent += value;
            }
            remove
            {
                _DevReqExtGetControlDataEvent -= value;
            }
        }

        /// <summary>
        /// DevReqExtGetDataを受信した時に発生します。
        /// </summary>
        public event GetDataEventHandler EventGetData
        {
            // OnEventGetData calls the combined delegate stored here. With several subscribers,
            // each runs in turn on the same event args, and the Response left by the last one is
            // the one serialized.
            add
            {
                _DevReqExtGetDataEvent += value;
            }
            remove
            {
                _DevReqExtGetDataEvent -= value;
            }
        }

        /// <summary>
        /// DevReqExtGetScreenを受信した時に発生します。
        /// </summary>
        public event GetScreenEventHandler EventGetScreen
        {
            // EventGetScreen is raised only by OnEventGetScreen, after the request XML has been
            // deserialized.
            add
            {
                _DevReqExtGetScreenEvent += value;
            }
            remove
            {
                _DevReqExtGetScreenEvent -= value;
            }
        }

        /// <summary>
        /// DevReqExtConfirmSettingを受信した時に発生します。
        /// </summary>
        public event ConfirmSettingEventHandler EventConfirmSetting
        {
            // Handlers added here must set Response before returning. OnEventConfirmSetting
            // serializes it into the reply as soon as they return.
            add
            {
                _DevReqExtConfirmSettingEvent += value;
            }
            remove
            {
                _DevReqExtConfirmSettingEvent -= value;
            }
        }

        /// <summary>
        /// DevReqExtConnectを受信した時に発生します。
        /// </summary>
        public event ConnectEventHandler EventConnect
        {
            // Combined into _DevReqExtConnectEvent, which OnEventConnect invokes once for each
            // DevReqExtConnect received.
            add
            {
                _DevReqExtConnectEvent += value;
            }
            remove
            {
                _DevReqExtConnectEvent -= value;
            }
        }

        /// <summary>
        /// DevRptExtDisconnectを受信した時に発生します。
        /// </summary>
        public event DisconnectEventHandler EventDisconnect
        {
            // EventDisconnect writes into _DevReqExtDisconnectEvent, the field OnEventDisconnect
            // calls. Exceptions from these subscribers are logged and not returned to the device.
            add
            {
                _DevReqExtDisconnectEvent += value;
            }
            remove
            {
                _DevReqExtDisconnectEvent -= value;
            }
        }

        /// <summary>
        /// DevReqExtGetApplicationConfigurationを受信した時に発生します。
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration
        {
            // Subscribers produce the DevResExtGetApplicationConfiguration that
            // OnEventGetApplicationConfiguration serializes and then rewrites tag by tag before
            // replying.
            add
            {
                _DevReqExtGetApplicationConfigurationEvent += value;
            }
            remove
            {
                _DevReqExtGetApplicationConfigurationEvent -= value;
            }
        }

        /// <summary>
        /// DevRptExtJobStatusを受信した時に発生します。
        /// </summary>
        public event JobStatusEventHandler EventJobStatus
        {
            // EventJobStatus writes into _DevReqExtJobStatusEvent. OnEventJobStatus raises it for
            // each DevRptExtJobStatus report, with no reply.
            add
            {
                _DevReqExtJobStatusEvent += value;
            }
            remove
            {
                _DevReqExtJobStatusEvent -= value;
            }
        }

        /// <summary>
        /// DevRptExtNotifyCloseScreenを受信した時に発生します。
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            // Backs a report event. Subscribers read eExtNotifyCloseScreen.Report, and nothing
            // they return goes back to the device.
            add
            {
                _EventNotifyCloseScreen += value;
            }
            remove
            {
                _EventNotifyCloseScreen -= value;
            }
        }

        /// <summary>
        /// DevReqExtNotifyScreenDataを受信した時に発生します。
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData
        {
            // Backs the last request event in the table. Subscribers fill a
            // DevResExtNotifyScreenData response.
            add
            {
                _EventNotifyScreenData += value;
            }
            remove
            {
                _EventNotifyScreenData -= value;
            }
        }


        #endregion

        #region 内部関数

        /// <summary>
        /// レスポンス格納時に明示的にシリアライズを行う。
        /// </summary>
        public void CreateCache()
        {
            // Each group of three lines builds an empty message, fills one nested member so that
            // part is present, and passes the XmlSerialize output straight back to XmlDeserialize.
            // Every result is discarded, so the method has effect only through what those two
            // calls keep.
            DevReqExtAuthenticate devReqExtAuthenticate = new DevReqExtAuthenticate();
            devReqExtAuthenticate.DeviceInformation = new IF.DevReqExtAuthenticateNS.DeviceInformation();
            devReqExtAuthenticate.XmlDeserialize(devReqExtAuthenticate.XmlSerialize());
            DevResExtAuthenticate devResExtAuthenticate = new DevResExtAuthenticate();
            devResExtAuthenticate.User = new IF.DevResExtAuthenticateNS.User();
            devResExtAuthenticate.XmlDeserialize(devResExtAuthenticate.XmlSerialize());
            DevReqExtGetScreen devReqExtGetScreen = new DevReqExtGetScreen();
            // Langcode is the member filled on the three request types that get a string here
            // instead of a nested object. The value itself is only there to give the element
            // content.
            devReqExtGetScreen.Langcode = "1";
            devReqExtGetScreen.XmlDeserialize(devReqExtGetScreen.XmlSerialize());
            DevResExtGetScreen devResExtGetScreen = new DevResExtGetScreen();
            // Every response round-trip here except DevResExtAuthenticate, DevResExtGetData and
            // DevResExtNotifyScreenData fills Result. Those three fill User, Message and
            // FunctionVersion instead.
            devResExtGetScreen.Result = new ResultNS.Result();
            devResExtGetScreen.XmlDeserialize(devResExtGetScreen.XmlSerialize());
            DevReqExtGetData devReqExtGetData = new DevReqExtGetData();
            devReqExtGetData.Langcode = "1";
            devReqExtGetData.XmlDeserialize(devReqExtGetData.XmlSerialize());
            DevResExtGetData devResExtGetData = new DevResExtGetData();
            devResExtGetData.Message = new IF_Common.MessageNS.Message();
            devResExtGetData.XmlDeserialize(devResExtGetData.XmlSerialize());
            DevReqExtGetControlData devReqExtGetControlData = new DevReqExtGetControlData();
            devReqExtGetControlData.DeviceInformation = new IF.DevReqExtGetControlDataNS.DeviceInformation();
            devReqExtGetControlData.XmlDeserialize(devReqExtGetControlData.XmlSerialize());
            DevResExtGetControlData devResExtGetControlData = new DevResExtGetControlData();
            devResExtGetControlData.Result = new ResultNS.Result();
            devResExtGetControlData.XmlDeserialize(devResExtGetControlData.XmlSerialize());
            DevReqExtConnect devReqExtConnect = new DevReqExtConnect();
            devReqExtConnect.Langcode = "1";
            devReqExtConnect.XmlDeserialize(devReqExtConnect.XmlSerialize());
            DevResExtConnect devResExtConnect = new DevResExtConnect();
            devResExtConnect.Result = new ResultNS.Result();
            devResExtConnect.XmlDeserialize(devResExtConnect.XmlSerialize());
            // Report types have no response counterpart, so only the report is round-tripped. The
            // same applies to DevRptExtJobStatus and DevRptExtNotifyCloseScreen below.
            DevRptExtDisconnect devRptExtDisconnect = new DevRptExtDisconnect();
            devRptExtDisconnect.DeviceInformation = new IF.DevRptExtDisconnectNS.DeviceInformation();
            devRptExtDisconnect.XmlDeserialize(devRptExtDisconnect.XmlSerialize());
            DevReqExtGetApplicationConfiguration devReqExtGetApplicationConfiguration = new DevReqExtGetApplicationConfiguration();
            devReqExtGetApplicationConfiguration.DeviceInformation = new IF.DevReqExtGetApplicationConfigurationNS.DeviceInformation();
            devReqExtGetApplicationConfiguration.XmlDeserialize(devReqExtGetApplicationConfiguration.XmlSerialize());
            DevResExtGetApplicationConfiguration devResExtGetApplicationConfiguration = new DevResExtGetApplicationConfiguration();
            devResExtGetApplicationConfiguration.Result = new ResultNS.Result();
            devResExtGetApplicationConfiguration.XmlDeserialize(devResExtGetApplicationConfiguration.XmlSerialize());
            DevRptExtJobStatus devRptExtJobStatus = new DevRptExtJobStatus();
            devRptExtJobStatus.DeviceInformation = new IF.DevRptExtJobStatusNS.DeviceInformation();
            devRptExtJobStatus.XmlDeserialize(devRptExtJobStatus.XmlSerialize());
            DevReqExtConfirmSetting devReqExtConfirmSetting = new DevReqExtConfirmSetting();
            devReqExtConfirmSetting.DeviceInformation = new IF.DevReqExtConfirmSettingNS.DeviceInformation();
            devReqExtConfirmSetting.XmlDeserialize(devReqExtConfirmSetting.XmlSerialize());
            DevResExtConfirmSetting devResExtConfirmSetting = new DevResExtConfirmSetting();
            devResExtConfirmSetting.Result = new ResultNS.Result();
            devResExtConfirmSetting.XmlDeserialize(devResExtConfirmSetting.XmlSerialize());
            DevRptExtNotifyCloseScreen devRptExtNotifyCloseScreen = new DevRptExtNotifyCloseScreen();
            devRptExtNotifyCloseScreen.User = new IF.DevRptExtNotifyCloseScreenNS.User();
            devRptExtNotifyCloseScreen.XmlDeserialize(devRptExtNotifyCloseScreen.XmlSerialize());
            // This is the last pair. Together the method covers all eleven registered message
            // types plus the eight request responses.
            DevReqExtNotifyScreenData devReqExtNotifyScreenData = new DevReqExtNotifyScreenData();
            devReqExtNotifyScreenData.ApplicationRegistration = new IF.DevReqExtNotifyScreenDataNS.ApplicationRegistration();
            devReqExtNotifyScreenData.XmlDeserialize(devReqExtNotifyScreenData.XmlSerialize());
            DevResExtNotifyScreenData devResExtNotifyScreenData = new DevResExtNotifyScreenData();
            devResExtNotifyScreenData.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            devResExtNotifyScreenData.XmlDeserialize(devResExtNotifyScreenData.XmlSerialize());
        }

        /// <summary>
        /// 受信イベント制御開始
        /// </summary>
        /// <param name="addressInfo">単体端末情報</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // 受信コールバックイベントへ受信処理のイベント情報を追加する
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress
                , GetReceiveSetting(), m_EventDataList.ToArray()
                , addressInfo.MacAddress
                );

            // SetDevReqCallBack and its GetReceiveSetting argument run before this try. An
            // exception from either one leaves the method with nothing to undo. Only failures
            // while registering individual entries trigger the cleanup below.
            try
            {
                // 受信制御情報へ受信制御情報を設定する
                foreach (DevReqEventData eventData in m_EventDataList)
                {
                    // Builds one ReceiveEventInfo per entry, eleven in all. Each carries this
                    // device's IP address, the configured listen port and function version, and
                    // the entry's message name and handler.
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
                }
            }
            catch
            {
                // 登録が途中で出来なかった場合、解除して終了する
                StopReceiveEventControl(addressInfo);
                // A bare throw rethrows the original exception with its stack trace after
                // StopReceiveEventControl has run. If StopReceiveEventControl itself throws, its
                // exception propagates in place of the original.
                throw;
            }
        }

        /// <summary>
        /// 受信イベント制御終了
        /// </summary>
        /// <param name="addressInfo">単体端末情報</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            // 受信制御情報から受信制御情報を削除する
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                // RemoveEvent receives newly built ReceiveEventInfo objects, not the ones Start
                // passed to SetEvent, so their port and version reflect
                // m_DeviceCommunicationSetting as it is now. Removal is attempted for every entry,
                // even when Start's loop stopped part way. The callback is deleted only after the
                // loop, so an exception here skips DeleteDevReqCallBack.
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }

            // 受信コールバックイベントから受信処理のイベント情報を削除する
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress
                , GetReceiveSetting(), m_EventDataList.ToArray()
                );
        }

        #endregion

        #region ReceiveMessageLibraryから呼び出される関数

        /// <summary>
        /// DevReqExtAuthenticate受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventAuthenticate(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtAuthenticateEventArgs eExtAuthenticate = new DevExtAuthenticateEventArgs();
            // The subscriber is called directly, so whatever it places in
            // eExtAuthenticate.Response before returning is what the finally block serializes into
            // e.Response.Message. Any exception from deserialization or from a subscriber goes to
            // the catch and becomes an error reply. That includes the NullReferenceException
            // raised when no handler is attached.
            try
            {
                // クライアント情報の項目の設定
                eExtAuthenticate.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtAuthenticate.Request = new DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _EventAuthenticateEvent(this, eExtAuthenticate);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtAuthenticate.Response = new IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The error reply copies the configured function version, so
                // m_DeviceCommunicationSetting must already be set through its property.
                // ResultInfo "2" and ErrorInfo.Code "1" are the fixed values that all eight
                // request handlers here use for a caught exception.
                eExtAuthenticate.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtAuthenticate.Response.Result = new ResultNS.Result();
                eExtAuthenticate.Response.Result.ResultInfo = "2";
                eExtAuthenticate.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtAuthenticate.Response.Result.ErrorInfo.Code = "1";
                // In a regular C# string "\\" is a single backslash, so the description is one
                // line with its fields separated by backslashes. ex.TargetSite supplies the method
                // that threw, and its declaring type's full name and its own name fill the last
                // two fields.
                eExtAuthenticate.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtAuthenticate.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// DevReqExtGetControlData受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetControlData(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtGetControlDataEventArgs eExtGetControlData = new DevExtGetControlDataEventArgs();
            // Same order as OnEventAuthenticate: copy IPAddress, deserialize e.Request.Message
            // into DevReqExtGetControlData, call the subscriber, then serialize Response in the
            // finally whether or not anything threw.
            try{
                // クライアント情報の項目の設定
                eExtGetControlData.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtGetControlData.Request = new DevReqExtGetControlData().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtGetControlDataEvent(this, eExtGetControlData);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtGetControlData.Response = new IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // If an exception occurs after a subscriber has already set its own Response, this
                // assignment replaces it, and the device receives the error reply instead.
                eExtGetControlData.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtGetControlData.Response.Result = new ResultNS.Result();
                eExtGetControlData.Response.Result.ResultInfo = "2";
                eExtGetControlData.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtGetControlData.Response.Result.ErrorInfo.Code = "1";
                // For example, if ex.Message is "Bad value" and ex.Source is "App", the
                // description begins Application exception occurred:\Message: Bad value\Source :
                // App\Type   : followed by the type name.
                eExtGetControlData.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtGetControlData.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// DevReqExtGetData受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetData(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtGetDataEventArgs eExtGetData = new DevExtGetDataEventArgs();
            // For a normal reply, the subscriber to EventGetData must assign eExtGetData.Response,
            // because the finally calls XmlSerialize on whatever Response holds when the try ends.
            try{ 
                // クライアント情報の項目の設定
                eExtGetData.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtGetData.Request = new DevReqExtGetData().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtGetDataEvent(this, eExtGetData);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtGetData.Response = new IF.DevResExtGetDataNS.DevResExtGetData();
                // Only a fresh DevResExtGetData is built, so every member other than
                // FunctionVersion and Result stays at its default in the error reply.
                eExtGetData.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtGetData.Response.Result = new ResultNS.Result();
                eExtGetData.Response.Result.ResultInfo = "2";
                eExtGetData.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtGetData.Response.Result.ErrorInfo.Code = "1";
                eExtGetData.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtGetData.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// DevReqExtGetScreen受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetScreen(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtGetScreenEventArgs eExtGetScreen = new DevExtGetScreenEventArgs();
            // The subscriber sees as Request the value returned by XmlDeserialize on a new
            // DevReqExtGetScreen. The instance used to call it is not stored.
            try{
                // クライアント情報の項目の設定
                eExtGetScreen.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtGetScreen.Request = new DevReqExtGetScreen().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtGetScreenEvent(this, eExtGetScreen);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtGetScreen.Response = new IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // Result and ErrorInfo are created anew for each failure, so nothing from an
                // earlier error reply carries over into this one.
                eExtGetScreen.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtGetScreen.Response.Result = new ResultNS.Result();
                eExtGetScreen.Response.Result.ResultInfo = "2";
                eExtGetScreen.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtGetScreen.Response.Result.ErrorInfo.Code = "1";
                eExtGetScreen.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtGetScreen.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// DevReqExtConnect受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventConnect(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtConnectEventArgs eExtConnect = new DevExtConnectEventArgs();
            // e.IPAddress is copied first, so the subscriber can see which address sent the
            // connect request.
            try{
                // クライアント情報の項目の設定
                eExtConnect.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtConnect.Request = new DevReqExtConnect().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtConnectEvent(this, eExtConnect);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtConnect.Response = new IF.DevResExtConnectNS.DevResExtConnect();
                // Same error reply as the other request handlers. Only the response type differs,
                // so the device receives a DevResExtConnect in either case.
                eExtConnect.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtConnect.Response.Result = new ResultNS.Result();
                eExtConnect.Response.Result.ResultInfo = "2";
                eExtConnect.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtConnect.Response.Result.ErrorInfo.Code = "1";
                eExtConnect.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtConnect.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// DevRptExtDisconnect受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventDisconnect(object sender, ReceiveMessageLibrary.DevReportEventArgs e)
        {
            // イベントデータを作成
            DevExtDisconnectEventArgs eExtDisconnect = new DevExtDisconnectEventArgs();
            // A report gets no reply. There is no finally, and nothing is written back into e.
            // Failures are logged through SDKTrace.Fatal with m_MFPLogInfo, which is null until
            // the MFPLogInfo setter runs. They are not rethrown, so the receive manager does not
            // see them.
            try{
                // クライアント情報の項目の設定
                eExtDisconnect.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtDisconnect.Report = new DevRptExtDisconnect().XmlDeserialize(e.Report.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtDisconnectEvent(this, eExtDisconnect);
            }
            catch (Exception ex)
            {
                //エラーをログ出力してイベントを終了する
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// DevReqExtGetApplicationConfiguration受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventGetApplicationConfiguration(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtGetApplicationConfigurationEventArgs eExtGetApplicationConfiguration = new DevExtGetApplicationConfigurationEventArgs();
            // Follows the same request pattern as the handlers above. The one difference is the
            // tag rewriting applied to the serialized reply in the finally block.
            try{
                // クライアント情報の項目の設定
                eExtGetApplicationConfiguration.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtGetApplicationConfiguration.Request = new DevReqExtGetApplicationConfiguration().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtGetApplicationConfigurationEvent(this, eExtGetApplicationConfiguration);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtGetApplicationConfiguration.Response = new IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                // In the finally, the serialized XML has each opening, closing and self-closing
                // WebDavSslSetting tag replaced as plain text with SslSetting. For example,
                // <WebDavSslSetting><a/></WebDavSslSetting> becomes <SslSetting><a/></SslSetting>.
                // The rewrite runs on error replies as well, and only these three exact tag
                // spellings are changed.
                eExtGetApplicationConfiguration.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtGetApplicationConfiguration.Response.Result = new ResultNS.Result();
                eExtGetApplicationConfiguration.Response.Result.ResultInfo = "2";
                eExtGetApplicationConfiguration.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtGetApplicationConfiguration.Response.Result.ErrorInfo.Code = "1";
                // The description uses the same backslash-separated format as the other handlers,
                // so error text looks the same whichever message failed.
                eExtGetApplicationConfiguration.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtGetApplicationConfiguration.Response.XmlSerialize().Replace("</WebDavSslSetting>", "</SslSetting>").Replace("<WebDavSslSetting>", "<SslSetting>").Replace("<WebDavSslSetting/>", "<SslSetting/>");
            }
        }

        /// <summary>
        /// DevRptExtJobStatus受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventJobStatus(object sender, ReceiveMessageLibrary.DevReportEventArgs e)
        {
            // イベントデータを作成
            DevExtJobStatusEventArgs eExtJobStatus = new DevExtJobStatusEventArgs();
            // Each job status report reaching this method is handled on its own. A failure in one
            // report is logged and swallowed and has no effect on later reports.
            try
            {
                // クライアント情報の項目の設定
                eExtJobStatus.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtJobStatus.Report = new DevRptExtJobStatus().XmlDeserialize(e.Report.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtJobStatusEvent(this, eExtJobStatus);
            }
            catch (Exception ex)
            {
                //エラーをログ出力してイベントを終了する
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// DevReqExtConfirmSetting受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventConfirmSetting(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtConfirmSettingEventArgs eExtConfirmSetting = new DevExtConfirmSettingEventArgs();
            // ConfirmSetting follows the request pattern. Deserialization errors and subscriber
            // errors both end in the same error reply with ResultInfo "2".
            try{
                // クライアント情報の項目の設定
                eExtConfirmSetting.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtConfirmSetting.Request = new DevReqExtConfirmSetting().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _DevReqExtConfirmSettingEvent(this, eExtConfirmSetting);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtConfirmSetting.Response = new IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                // As in every request handler, m_DeviceCommunicationSetting is dereferenced here.
                // The error path therefore depends on the DeviceCommunicationSetting property
                // having been assigned.
                eExtConfirmSetting.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtConfirmSetting.Response.Result = new ResultNS.Result();
                eExtConfirmSetting.Response.Result.ResultInfo = "2";
                eExtConfirmSetting.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtConfirmSetting.Response.Result.ErrorInfo.Code = "1";
                eExtConfirmSetting.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtConfirmSetting.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// DevRptExtNotifyCloseScreen受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventNotifyCloseScreen(object sender, ReceiveMessageLibrary.DevReportEventArgs e)
        {
            // イベントデータを作成
            DevExtNotifyCloseScreenEventArgs eExtNotifyCloseScreen = new DevExtNotifyCloseScreenEventArgs();
            // Raises EventNotifyCloseScreen. With no subscriber, the null field throws a
            // NullReferenceException, which is logged at Fatal like any other failure and then
            // dropped.
            try
            {
                // クライアント情報の項目の設定
                eExtNotifyCloseScreen.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtNotifyCloseScreen.Report = new DevRptExtNotifyCloseScreen().XmlDeserialize(e.Report.Message);
                // 登録ハンドラのメソッドを実行する
                _EventNotifyCloseScreen(this, eExtNotifyCloseScreen);
            }
            catch (Exception ex)
            {
                //エラーをログ出力してイベントを終了する
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// DevReqExtNotifyScreenData受信イベント
        /// </summary>
        /// <param name="sender">イベント発生モジュール</param>
        /// <param name="e">イベント情報</param>
        public void OnEventNotifyScreenData(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            // イベントデータを作成
            DevExtNotifyScreenDataEventArgs eExtNotifyScreenData = new DevExtNotifyScreenDataEventArgs();
            // The last request handler in the table. The subscriber fills a
            // DevResExtNotifyScreenData, and the finally serializes it into e.Response.Message.
            try{
                // クライアント情報の項目の設定
                eExtNotifyScreenData.IPAddress = e.IPAddress;
                // パラメータを型クラスへ変換する
                eExtNotifyScreenData.Request = new DevReqExtNotifyScreenData().XmlDeserialize(e.Request.Message);
                // 登録ハンドラのメソッドを実行する
                _EventNotifyScreenData(this, eExtNotifyScreenData);
            }
            catch (Exception ex)
            {
                //エラーレスポンスを作成して戻す
                eExtNotifyScreenData.Response = new IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                // The error reply for this message sets FunctionVersion and Result like the
                // others, and all its other members stay at their defaults.
                eExtNotifyScreenData.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eExtNotifyScreenData.Response.Result = new ResultNS.Result();
                eExtNotifyScreenData.Response.Result.ResultInfo = "2";
                eExtNotifyScreenData.Response.Result.ErrorInfo = new ResultNS.ErrorInfo();
                eExtNotifyScreenData.Response.Result.ErrorInfo.Code = "1";
                eExtNotifyScreenData.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // レスポンスをXMLに型変換して、返却値を作成にセット
                e.Response.Message = eExtNotifyScreenData.Response.XmlSerialize();
            }
        }
        #endregion

        #region メンバ
        /// <summary>
        /// CommonLibrary設定
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // Write-only. A null value or a value with null LogInfo returns without touching
            // m_ReceiveMain.Logger, so the logger already there is kept.
            set
            {
                // nullチェック
                if (null == value)
                {
                    return;
                }
                if (null == value.LogInfo)
                {
                    return;
                }
                // ログ出力設定
                if (0 == value.LogInfo.MaxSize)
                {
                    // A MaxSize of 0 selects the two-argument Logger constructor. Any other value,
                    // for example 500, is passed as the third argument. Either way the new logger
                    // replaces the one on m_ReceiveMain, the object returned by
                    // MainReceiveManagerSingleton.GetInstance.
                    m_ReceiveMain.Logger = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    m_ReceiveMain.Logger = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// DeviceCommunicationSetting情報
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Stores the reference without checks. The same object is also reachable through the
            // public field m_DeviceCommunicationSetting. Later changes to it are seen by
            // GetReceiveSetting, by GetReceiveEventInfo and by the error replies.
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }

        /// <summary>
        /// MFPログ情報
        /// </summary>
        public CommonLibrary.Logging.MFPLogInfo MFPLogInfo
        {
            // m_MFPLogInfo is read only when a report handler logs a failure through
            // SDKTrace.Fatal.
            set
            {
                m_MFPLogInfo = value;
            }
        }
        #endregion

        #region プライベート関数
        /// <summary>
        /// 受信制御用の受信設定を取得する
        /// </summary>
        /// <returns>受信設定</returns>
        private ReceiveMessageLibrary2.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            // 受信設定情報
            ReceiveMessageLibrary2.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary2.DeviceCommunicationSettingNS.ReceiveSetting();
            // Builds a new receive-library ReceiveSetting on every call and copies each field
            // across from the SDK setting. Both StartReceiveEventControl and
            // StopReceiveEventControl call it.
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            receiveSetting.ClientCertificateRequired = m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired;
            // Convert.ToUInt16 throws OverflowException for a port outside 0 to 65535. 8080
            // converts to 8080, while 70000 throws. In Start that happens before SetDevReqCallBack
            // runs, and in Stop it happens after the entries have been removed.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.SslProtocolType = m_DeviceCommunicationSetting.ReceiveSetting.SslProtocolType;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            // 返却値
            return receiveSetting;
        }

        /// <summary>
        /// 受信制御用の受信イベント情報を取得する
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="eventData">イベント情報</param>
        /// <returns>受信イベント情報</returns>
        private ReceiveMessageLibrary.ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {
            // 受信イベント情報/メッセージ情報
            ReceiveMessageLibrary.ReceiveEventInfo receiveEventInfo = new ReceiveMessageLibrary.ReceiveEventInfo();
            // Address identifies the device this entry belongs to. Start and Stop both pass
            // addressInfo.IPAddress here.
            receiveEventInfo.Address = ipAddress;
            // リスンポートは装置通信設定の受信側ポートを使用
            receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            // 受信イベント情報
            receiveEventInfo.FunctionVersion = new ReceiveMessageLibrary2.Common.FunctionVersionNS.FunctionVersion();
            // The function version is copied member by member into the receive library's own
            // FunctionVersion type, which is a different class from the SDK one used in the error
            // replies.
            receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            // MessageName and Event come from the DevReqEventData entry the constructor added.
            // Each of the eleven entries yields one ReceiveEventInfo carrying its message name and
            // the handler object stored with it.
            receiveEventInfo.MessageName = eventData.MessageName;
            receiveEventInfo.Event = eventData.EventHandlerObject;
            // 返却値
            return receiveEventInfo;
        }

        #endregion
    }
}
