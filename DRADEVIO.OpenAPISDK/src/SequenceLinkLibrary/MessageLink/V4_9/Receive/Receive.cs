/*
 * Passes device callbacks from the MessageLink 4.9 control manager to the SDK's base-class event
 * handlers, and passes the results back. StartReceiveEventControl starts receiving on m_Main and
 * then subscribes four handlers, and StopReceiveEventControl reverses both steps. Each request
 * handler copies the IP address and the request's function version, converts the request, calls
 * the base handler, converts the application's response back and normalises a NAck. If anything
 * throws, it builds its own NAck instead. A finally block then stamps the configured function
 * version. m_Main is shared by every member, including the FunctionVersion property.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Convert;
using DRADEVIO.OpenAPISDK.MessageLink4_9Library;
using DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Receive
{
    /// <summary>
    /// 本クラスは、SDKの登録済みイベントからのコールバック受信を担うクラスです。
    /// 各メソッドでは、メソッドの入口でアドレス情報をコピー元ライブラリからコピー先ライブラリへ、
    /// 出口でパラメータ情報は全てコピー先ライブラリからコピー元ライブラリへ反映を行っています。
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region メンバー変数
        
        /// <summary> 連携言語間制御クラスのインスタンス </summary>
        private MessageLink4_9Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Receive(MessageLink4_9Library.MainControlManager main)
        {
            // Every method and the FunctionVersion getter dereference m_Main, so main must not be
            // null.
            m_Main = main;
        }

        #endregion

        #region オーバーライドメソッド

        /// <summary>
        /// MLIF-4.9 コールバック受信開始
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // A trace line is written on entry, before receiving starts.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // コールバック受信開始
            m_Main.StartReceiveEventControl(isCreateCache);

            // イベントの登録
            m_Main.EventGetApplicationInfo += new MessageLink4_9Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            // Each += adds a subscription. Calling Start twice without Stop in between would make
            // each callback run twice.
            m_Main.EventNotifyGetApplicationInfo += new MessageLink4_9Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new MessageLink4_9Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_9Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// MLIF-4.9 コールバック受信開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload is the same as starting without creating a cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// MLIF-4.9 コールバック受信終了
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Receiving is stopped on m_Main before the handlers are removed.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // コールバック受信セッションを終了する
            m_Main.StopReceiveEventControl();

            // イベント登録を解除する
            m_Main.EventGetApplicationInfo -= new MessageLink4_9Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            // Removing with a new delegate instance works because C# delegates compare equal by
            // target object and method.
            m_Main.EventNotifyGetApplicationInfo -= new MessageLink4_9Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo -= new MessageLink4_9Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink4_9Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        #endregion

        #region 受信メソッド(コールバック)

        /// <summary>
        /// GetApplicationInfo要求受付コールバック受信メソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {

            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //GetApplicationInfoメソッドの入口で、アドレス情報をコピー元ライブラリからコピー先ライブラリへコピーする

            GetApplicationInfoEventArgs arg = new GetApplicationInfoEventArgs();
            // The address and version copies run before the try block. An exception here is not
            // turned into a NAck response and goes back to m_Main's caller.
            arg.IPAddress = e.IPAddress;
            // The SDK argument gets its own FunctionVersion object, filled field by field from the
            // version in the device request rather than from the configured setting.
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            // Conversion, the application call and the response conversion share one try block, so
            // a failure in any of them produces the same internal-error NAck.
            try
            {

                //パラメータ情報を[MLIF→SDKIFへ変換処理]
                arg.Request = EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                
                // ユーザークラスへ処理を渡す。
                base.OnEventGetApplicationInfo(this, arg);
                
                //パラメータ情報を[SDKIF→MLIFへ変換処理]
                e.Response = EventGetApplicationInfoParameter.ToResMessage(arg.Response);

                //アプリ独自でNAck作成したかどうか確認
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //アプリ独自でNAckを作成する
                e.Response = new MessageLink4_9Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                // The fallback result has ResultInfo "2" and error code "1". This is the same
                // shape that CheckNackResultByApplication gives to an application NAck, so both
                // paths look alike to the device.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event");
                // Only the exception message is logged, without the stack trace or type.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success path and the NAck path. Any FunctionVersion set by the
                // application is replaced by the configured one from m_Main.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// MLIFから通知されたNotifyGetApplicationInfo通知要求のコールバック受信メソッド。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {

            // This handler follows the same steps as OnEventGetApplicationInfo, using the
            // NotifyGetApplicationInfo argument and converter types.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //NotifyGetApplicationInfoメソッドの入口で、アドレス情報をコピー元ライブラリからコピー先ライブラリへコピーする
            NotifyGetApplicationInfoEventArgs arg = new NotifyGetApplicationInfoEventArgs();
            // As with GetApplicationInfo, these copies happen outside the try block.
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            

            // A failure in conversion or in the application handler falls through to the catch
            // block, which builds a NotifyGetApplicationInfo NAck response.
            try
            {
                //パラメータ情報を[MLIF→SDKIFへ変換処理]
                arg.Request = EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                //ユーザークラスへ処理を渡す。
                base.OnEventNotifyGetApplicationInfo(this, arg);

                //パラメータ情報を[SDKIF→MLIFへ変換処理]
                e.Response = EventNotifyGetApplicationInfoParameter.ToResMessage(arg.Response);

                //アプリ独自でNAck作成したかどうか確認
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //アプリ独自でNAckを作成する
                e.Response = new MessageLink4_9Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                // The detail text names this event, so the log and the device message show which
                // callback failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event");

                // Only the message is logged.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is always written last, whatever the application
                // returned.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// MLIFから通知されたNotifySetApplicationInfo通知要求のコールバック受信メソッド。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
            // This handler follows the same steps as the other request handlers, using the
            // NotifySetApplicationInfo types.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            //NotifySetApplicationInfoメソッドの入口で、アドレス情報をコピー元ライブラリからコピー先ライブラリへコピーする
            NotifySetApplicationInfoEventArgs arg = new NotifySetApplicationInfoEventArgs();
            // The version is copied from e.Request, so e.Request must be set before the try block
            // is reached.
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // A failure inside this block is turned into a NotifySetApplicationInfo NAck instead
            // of reaching m_Main.
            try
            {

                //パラメータ情報を[MLIF→SDKIFへ変換処理]
                arg.Request = EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // ユーザークラスへ処理を渡す。
                base.OnEventNotifySetApplicationInfo(this, arg);

                //パラメータ情報を[SDKIF→MLIFへ変換処理]
                e.Response = EventNotifySetApplicationInfoParameter.ToResMessage(arg.Response);

                //アプリ独自でNAck作成したかどうか確認
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //アプリ独自でNAckを作成する
                e.Response = new MessageLink4_9Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                // The NAck carries ResultInfo "2" and code "1", with this event's name appended as
                // the detail.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event");

                // Only the exception message is logged.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {

                // This overwrites whatever version the converted or fallback response held.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// MLIFから通知されたNotifyCompleteSetApplicationInfo通知要求のコールバック受信メソッド。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            //NotifyCompleteSetApplicationInfoメソッドの入口で、アドレス情報をコピー元ライブラリからコピー先ライブラリへコピーする
            NotifyCompleteSetApplicationInfoEventArgs arg = new NotifyCompleteSetApplicationInfoEventArgs();
            // This handler converts and forwards a report and assigns nothing back to e, so no
            // response object is built here.
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            // The version comes from e.Report, because this callback carries a report rather than
            // a request.
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // Exceptions from the conversion or from the application handler are only logged.
            // Nothing is passed on to m_Main.
            try
            {

                //パラメータ情報を[MLIF→SDKIFへ変換処理]
                arg.Report = EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report); 

                // ユーザークラスへ処理を渡す。
                base.OnEventNotifyCompleteSetApplicationInfo(this, arg);
                
            }
            catch (Exception ex)
            {

                // The format string has four placeholders, filled in order with the message, the
                // source, the declaring type of the throwing method and that method's name.
                string message = "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}";
                // The fuller log here records where the application code failed, because no NAck
                // response exists to carry the detail.
                SDKTrace.Fatal(
                    String.Format(
                        message,
                        ex.Message,
                        ex.Source,
                        ex.TargetSite.DeclaringType.FullName,
                        ex.TargetSite.Name),
                        m_MFPLogInfo);
            }
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// アプリケーションエラーを返却するResult作成メソッド
        /// </summary>
        /// <returns></returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on each call, so NAck responses never share one error object.
            Result result = new Result();
            // ResultInfo "2" is the value that CheckNackResultByApplication treats as a NAck.
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            // Code "1" matches the code that CheckNackResultByApplication forces on application
            // NAcks.
            result.ErrorInfo.Code = "1";
            // The fixed text goes first and the caller's description follows the detail marker, so
            // each callback adds only its own event name.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// アプリケーションよりレスポンスが無くタイムアウト設定時間によりエラーになったかどうか確認する関数
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected Result CheckNackResultByApplication(Result result)
        {
            // Only ResultInfo "2" is changed. For example, an application result of "2" with code
            // "7" leaves here with code "1" and the same description, while any other ResultInfo
            // value passes through untouched.
            if (result.ResultInfo == "2")
            {
                //アプリのNackをSQLIFの標準Nackへ変換する
                result.ErrorInfo.Code = "1";
            }
            // The same object is changed in place and returned, so the caller's response already
            // holds the new code.
            return result;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override  DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
	        // Each get builds a fresh SDK-side object. A caller that changes the returned version
	        // does not change m_Main's setting.
	        get 
	        { 
                DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                
                // The four fields are copied one at a time because the MessageLink version type
                // and the SDK version type are different classes.
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // The result matches the version stamped on every callback response at the time of
                // the call.
                return functionVersion;
	        }
        }

        #endregion
    }
}
