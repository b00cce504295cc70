/*
 * Binds one device connection's message names to typed events and sends the application's requests
 * and raw print jobs. The constructor registers every request and report name with the inherited
 * Dispatcher, and each public event forwards add and remove to the Dispatcher under that same
 * string, so subscribers are stored there rather than in this class. The AppReqExt methods call
 * the base Send with a fixed message name. SendToRaw builds PJL-wrapped print data with a new
 * driver job ID and writes it straight to a port through RawPrintSender, outside the request and
 * response messages.
 */
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        /// <summary>
        /// Each name here is the key the matching event accessor below subscribes under, so the
        /// string must stay identical in both places. Eight request names are registered with
        /// AddRequest and three report names with AddReport. Events can only be subscribed after
        /// this constructor has run.
        /// </summary>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            Dispatcher.AddRequest<DevExtAuthenticateEventArgs>("DevReqExtAuthenticate");
            Dispatcher.AddRequest<DevExtCloseScreenEventArgs>("DevReqExtCloseScreen");
            Dispatcher.AddRequest<DevExtConfirmStartJobEventArgs>("DevReqExtConfirmStartJob");
            Dispatcher.AddRequest<DevExtConnectEventArgs>("DevReqExtConnect");
            Dispatcher.AddRequest<DevExtGetDataEventArgs>("DevReqExtGetData");
            Dispatcher.AddRequest<DevExtGetScreenEventArgs>("DevReqExtGetScreen");
            Dispatcher.AddRequest<DevExtNotifyFunctionLimitationEventArgs>("DevReqExtNotifyFunctionLimitation");
            Dispatcher.AddRequest<DevExtStartJobEventArgs>("DevReqExtStartJob");
            Dispatcher.AddReport<DevExtDisconnectEventArgs>("DevRptExtDisconnect");
            Dispatcher.AddReport<DevExtJobStatusEventArgs>("DevRptExtJobStatus");
            Dispatcher.AddReport<DevExtNotifyCloseScreenEventArgs>("DevRptExtNotifyCloseScreen");
        }

        /// <summary>
        /// An explicit reference cast of the base Setting: a null Setting returns null, and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        /// <summary>
        /// A custom add and remove with no backing delegate field, so the handler is kept only in
        /// the Dispatcher and a handler that was never added has nothing to remove here.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            add { Dispatcher.Subscribe("DevReqExtAuthenticate", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtAuthenticate", value); }
        }

        public event CloseScreenEventHandler EventCloseScreen
        {
            add { Dispatcher.Subscribe("DevReqExtCloseScreen", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtCloseScreen", value); }
        }

        public event ConfirmStartJobEventHandler EventConfirmStartJob
        {
            add { Dispatcher.Subscribe("DevReqExtConfirmStartJob", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtConfirmStartJob", value); }
        }

        public event ConnectEventHandler EventConnect
        {
            add { Dispatcher.Subscribe("DevReqExtConnect", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtConnect", value); }
        }

        public event GetDataEventHandler EventGetData
        {
            add { Dispatcher.Subscribe("DevReqExtGetData", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtGetData", value); }
        }

        public event GetScreenEventHandler EventGetScreen
        {
            add { Dispatcher.Subscribe("DevReqExtGetScreen", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtGetScreen", value); }
        }

        public event NotifyFunctionLimitationEventHandler EventNotifyFunctionLimitation
        {
            add { Dispatcher.Subscribe("DevReqExtNotifyFunctionLimitation", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtNotifyFunctionLimitation", value); }
        }

        public event StartJobEventHandler EventStartJob
        {
            add { Dispatcher.Subscribe("DevReqExtStartJob", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtStartJob", value); }
        }

        /// <summary>
        /// The report events use the same pattern, keyed on the names registered with AddReport.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect
        {
            add { Dispatcher.Subscribe("DevRptExtDisconnect", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtDisconnect", value); }
        }

        public event JobStatusEventHandler EventJobStatus
        {
            add { Dispatcher.Subscribe("DevRptExtJobStatus", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtJobStatus", value); }
        }

        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            add { Dispatcher.Subscribe("DevRptExtNotifyCloseScreen", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtNotifyCloseScreen", value); }
        }

        /// <summary>
        /// Each of these methods differs only in the message name it passes to Send. StatusInfo is
        /// the status type returned, and the reply is written into response by ref. The new()
        /// constraint lets Send create a TRes.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtChangeScreen<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtChangeScreen", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtCloseApplication<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtCloseApplication", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtConfirm", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetJobReceiptState<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtSetJobReceiptState", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtStartJob<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtStartJob", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtStartStopPolling<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtStartStopPolling", request, ref response);
        }
    

        /// <summary>A manager that only prints to the raw port of the device at ipAddress (SendToRaw to another address).</summary>
        public MainControlManager(string ipAddress) : this(new IF.AddressInfoNS.AddressInfo { IPAddress = ipAddress })
        {
        }

        /// <summary>The time (ms) a raw print connection stays open after the data is written, for the device to read it.</summary>
        public int SendToRawDelayTime { get; set; }

        /// <summary>
        /// This overload has no proxy and forwards null, 0, null and null for the proxy address,
        /// port, user name and password.
        /// </summary>
        public IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.DevResExtStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            return SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList, null, 0, null, null);
        }

        /// <summary>
        /// The steps run in order: build the wrapped print stream, which creates the job ID, then
        /// send it to this manager's IPAddress on the given port. SendToRawDelayTime and the proxy
        /// settings go to RawPrintSender with MFPLogInfo.
        /// </summary>
        public IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.DevResExtStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList,
            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            IF.DevResExtStartJobNS.PrintData printData = GetPrintDataStream(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
            RawPrintSender.Send(IPAddress, port, printData.PrintStream, SendToRawDelayTime, proxyAddress, proxyPort, proxyUserName, proxyPassword, MFPLogInfo);
            IF.ResultStatusNS.ResultStatus status = new IF.ResultStatusNS.ResultStatus();
            // OK is set with no condition once Send returns. If Send throws, the exception reaches
            // the caller and no status is built.
            status.ResultStatusInfo = MessageSender.STATUS_OK;
            // Returns the job ID that was embedded in the stream, so the caller can match later
            // job reports to this print.
            status.DriverJobID = printData.DriverJobID;
            return status;
        }

        /// <summary>
        /// The stream is sent exactly as given, with no PJL wrapping and no new job ID, so
        /// DriverJobID is left at its default value in the returned status.
        /// </summary>
        public IF.ResultStatusNS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            RawPrintSender.Send(IPAddress, port, fileStream, SendToRawDelayTime, null, 0, null, null, MFPLogInfo);
            IF.ResultStatusNS.ResultStatus status = new IF.ResultStatusNS.ResultStatus();
            status.ResultStatusInfo = MessageSender.STATUS_OK;
            return status;
        }

        /// <summary>
        /// The job ID is generated first because CreatePrintData takes it as input, and the same
        /// value is stored on the result. fileType reaches it as the enum member's name, through
        /// ToString.
        /// </summary>
        public IF.DevResExtStartJobNS.PrintData GetPrintDataStream(string fileName, IF.DevResExtStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            IF.DevResExtStartJobNS.PrintData printData = new IF.DevResExtStartJobNS.PrintData();
            printData.DriverJobID = RawPrintSender.NewDriverJobID();
            printData.PrintStream = RawPrintSender.CreatePrintData(printData.DriverJobID, fileName, fileType.ToString(), fileStream, PJL, AppNode, anyParameterList);
            return printData;
        }

        /// <summary>
        /// Like GetPrintDataStream, but it takes no file stream and builds only the PJL part. Each
        /// call creates a fresh job ID, so calling this and GetPrintDataStream for one file gives
        /// two different IDs.
        /// </summary>
        public IF.DevResExtStartJobNS.PJLData CreatePJLStream(string fileName, IF.DevResExtStartJobNS.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            IF.DevResExtStartJobNS.PJLData pjlData = new IF.DevResExtStartJobNS.PJLData();
            pjlData.DriverJobID = RawPrintSender.NewDriverJobID();
            pjlData.PJLStream = RawPrintSender.CreatePJLStream(pjlData.DriverJobID, fileName, fileType.ToString(), PJL, AppNode, anyParameterList);
            return pjlData;
        }
    }
}
