/*
 * Bridges device-side events raised by the 4.13 message library's MainControlManager to the
 * sequence-level events of DevReqManager. StartReceiveEventControl starts the main control and
 * subscribes four handlers; StopReceiveEventControl stops it and removes them. Each of the three
 * request handlers copies the IP address and function version into new sequence arguments,
 * converts the request, and raises the matching base event so the application can fill a response.
 * It then converts that response back onto the message event, and any exception becomes an error
 * result with code "129". The report handler has no response and only logs exceptions.
 */
using System;
using System.Reflection;

using CommSetting = DRADEVIO.OpenAPISDK.MessageLink4_13Library;
using DevEventPram = DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF;
using Func = DRADEVIO.OpenAPISDK.MessageLink4_13Library;
using CommLogger = DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using Libs = DRADEVIO.OpenAPISDK.SequenceLinkLibrary;

using IF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DevEventIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common;
using ConvFunc = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Receive
{
    /// <summary>
    /// 受信制御クラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>メイン制御クラス</summary>
        private CommSetting.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインクラス</param>
        public Receive(CommSetting.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// 受信イベント制御を有効にする
        /// </summary>
        /// <param name="isCreateCache">リクエスト・レポートのキャッシュを作成するか否か</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Debug Log
            CommLogger.SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);

            // The main control is started before handlers are attached. Each call adds another
            // subscription, so calling this twice without StopReceiveEventControl runs every
            // handler twice per event.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            this.m_Main.EventGetApplicationInfo
                += new Func.GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
            this.m_Main.EventNotifyGetApplicationInfo
                += new Func.NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
            this.m_Main.EventNotifySetApplicationInfo
                += new Func.NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
            this.m_Main.EventNotifyCompleteSetApplicationInfo
                += new Func.NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// 受信イベント制御を有効にする
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts without building the request and report cache.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信イベント制御を無効にする
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Debug Log
            CommLogger.SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);

            // Removing a newly created delegate works because delegates compare equal when they
            // share target and method.
            this.m_Main.StopReceiveEventControl();

            this.m_Main.EventGetApplicationInfo
                -= new Func.GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
            this.m_Main.EventNotifyGetApplicationInfo
                -= new Func.NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
            this.m_Main.EventNotifySetApplicationInfo
                -= new Func.NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
            this.m_Main.EventNotifyCompleteSetApplicationInfo
                -= new Func.NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// GetApplicationInfo要求受信イベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void OnEventGetApplicationInfo(object sender, CommSetting.DevExtGetApplicationInfoEventArgs e)
        {
            GetApplicationInfoEventArgs args;
            
            // Debug Log
            CommLogger.SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);

            args = new GetApplicationInfoEventArgs();
            args.IPAddress = e.IPAddress;
            // These copies run before the try block, so an exception here leaves the handler
            // without producing an error result.
            args.FunctionVersion = new DevEventIF.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, the application's handler and the back conversion share one try. A
            // failure in any of them, including an exception thrown by the application's handler,
            // replaces the response with an error result.
            try
            {
                // メッセージ→シーケンス変換
                args.Request = ConvFunc.EventGetApplicationInfoParameter
                                        .ToReqSdkIF(e.Request);

                // モジュールイベント発火
                base.OnEventGetApplicationInfo(this, args);

                // シーケンス→メッセージ変換
                e.Response = ConvFunc.EventGetApplicationInfoParameter
                                        .ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                // A fresh response replaces any partly converted one.
                // GetNackResultByApplicationError receives "Internal
                // exception.\:GetApplicationInfo Event" as its detail, along with code "129".
                e.Response = new DevEventPram.DevResExtGetApplicationInfoNS
                                    .DevResExtGetApplicationInfo();

                e.Response.Result =
                    this.GetNackResultByApplicationError("Internal exception." + @"\" +
                                ":GetApplicationInfo Event", "129");
                // Only the exception message is logged here, whereas the report handler also logs
                // the source and the throwing method.
                CommLogger.SDKTrace.Fatal(exp.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success and error paths, so the response carries the device's
                // configured function version rather than the one from the request.
                e.Response.FunctionVersion =
                    this.m_Main.DeviceCommunicationSetting
                        .FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyGetApplicationInfo要求受信イベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void OnEventNotifyGetApplicationInfo(object sender, CommSetting.DevExtNotifyGetApplicationInfoEventArgs e)
        {
            NotifyGetApplicationInfoEventArgs args;
            
            // Debug Log
            CommLogger.SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);

            // Same flow as OnEventGetApplicationInfo, using the NotifyGetApplicationInfo
            // converters and base event.
            args = new NotifyGetApplicationInfoEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DevEventIF.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // メッセージ→シーケンス変換
                args.Request = ConvFunc.EventNotifyGetApplicationInfoParameter
                                        .ToReqSdkIF(e.Request);

                // モジュールイベント発火
                base.OnEventNotifyGetApplicationInfo(this, args);

                // シーケンス→メッセージ変換
                e.Response = ConvFunc.EventNotifyGetApplicationInfoParameter
                                        .ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                // The error response is the NotifyGetApplicationInfo message type, with the event
                // name in the detail text.
                e.Response = new DevEventPram.DevResExtNotifyGetApplicationInfoNS
                                    .DevResExtNotifyGetApplicationInfo();

                e.Response.Result =
                    this.GetNackResultByApplicationError("Internal exception." + @"\" +
                                ":NotifyGetApplicationInfo Event", "129");
                CommLogger.SDKTrace.Fatal(exp.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // As in the other request handlers, the configured version overrides whatever the
                // converter or error path left on the response.
                e.Response.FunctionVersion =
                    this.m_Main.DeviceCommunicationSetting
                        .FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifySetApplicationInfo要求受信イベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void OnEventNotifySetApplicationInfo(object sender, CommSetting.DevExtNotifySetApplicationInfoEventArgs e)
        {
            NotifySetApplicationInfoEventArgs args;
            
            // Debug Log
            CommLogger.SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);

            // Same flow again for NotifySetApplicationInfo; whatever the application sets on
            // args.Response is converted with ToResMessage.
            args = new NotifySetApplicationInfoEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DevEventIF.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // メッセージ→シーケンス変換
                args.Request = ConvFunc.EventNotifySetApplicationInfoParameter
                                        .ToReqSdkIF(e.Request);

                // モジュールイベント発火
                base.OnEventNotifySetApplicationInfo(this, args);

                // シーケンス→メッセージ変換
                e.Response = ConvFunc.EventNotifySetApplicationInfoParameter
                                        .ToResMessage(args.Response);
            }
            catch (Exception exp)
            {
                e.Response = new DevEventPram.DevResExtNotifySetApplicationInfoNS
                                    .DevResExtNotifySetApplicationInfo();

                e.Response.Result =
                    this.GetNackResultByApplicationError("Internal exception." + @"\" +
                                ":NotifySetApplicationInfo Event", "129");
                CommLogger.SDKTrace.Fatal(exp.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is stamped last, after either conversion or the
                // error result.
                e.Response.FunctionVersion =
                    this.m_Main.DeviceCommunicationSetting
                        .FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCompleteSetApplicationInfo要求受信イベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender, CommSetting.DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            NotifyCompleteSetApplicationInfoEventArgs args;

            // Reports carry their data in e.Report and send nothing back, so there is no response
            // to fill and no finally block. Unlike the request handlers, no trace line is written
            // on entry.
            args = new NotifyCompleteSetApplicationInfoEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DevEventIF.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // メッセージ→シーケンス変換
                args.Report = ConvFunc.EventNotifyCompleteSetApplicationInfoParameter
                                        .ToRptSdkIF(e.Report);

                // モジュールイベント発火
                base.OnEventNotifyCompleteSetApplicationInfo(this, args);

            }
            catch (Exception exp)
            {
                // デバッグログ
                string msg = "Application exception occurred:" + @"\" +
                                       "Message: {0}" + @"\" +
                                       "Source : {1}" + @"\" +
                                       "Type   : {2}" + @"\" +
                                       "Name   : {3}";
                // The four placeholders take, in order, the exception message, its source, the
                // declaring type of the method that threw, and that method's name; a literal
                // backslash separates the fields.
                CommLogger.SDKTrace.Fatal(string.Format(msg,
                    exp.Message,
                    exp.Source,
                    exp.TargetSite.DeclaringType.FullName,
                    exp.TargetSite.Name),
                    this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Napackのエラー情報を作成します
        /// </summary>
        ///  <param name="description">取得できない詳細情報</param>
        ///  <param name="errorCode">Errorコード</param>
        /// <returns>結果情報</returns>
        private CommSetting.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            CommSetting.IF.Common.ResultNS.Result result = new CommSetting.IF.Common.ResultNS.Result();

            // The result returned here is assigned to e.Response.Result by each request handler's
            // catch block.
            result.ResultInfo = "2";

            result.ErrorInfo = new CommSetting.IF.Common.ResultNS.ErrorInfo();

            result.ErrorInfo.Code = errorCode;

            // The description is fixed text followed by the caller's detail. For "Internal
            // exception.\:GetApplicationInfo Event" it reads "Application Error\\Please try again
            // later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:GetApplicationInfo Event".
            result.ErrorInfo.Description = "Application Error" + @"\" + @"\" +
                                "Please try again later," + @"\" +
                                "or contact a system administrator." + @"\" + @"\" +
                                "[Detail]" + @"\" +
                                description;

            return result;
        }


        /// <summary>
        /// 安心SDKのバージョン情報を取得します
        /// </summary>
        public override DevEventIF.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on every read and its four fields are copied from the
                // device communication setting, so callers can change it without touching that
                // setting.
                DevEventIF.FunctionVersionNS.FunctionVersion info =
                    new DevEventIF.FunctionVersionNS.FunctionVersion();

                info.ApplicationType =
                    this.m_Main.DeviceCommunicationSetting
                        .FunctionVersionSetting.FunctionVersion.ApplicationType;
                info.Major =
                    this.m_Main.DeviceCommunicationSetting
                        .FunctionVersionSetting.FunctionVersion.Major;
                info.Minor =
                    this.m_Main.DeviceCommunicationSetting
                        .FunctionVersionSetting.FunctionVersion.Minor;
                info.Special =
                    this.m_Main.DeviceCommunicationSetting
                        .FunctionVersionSetting.FunctionVersion.Special;

                return info;
            }
        }
    }
}
