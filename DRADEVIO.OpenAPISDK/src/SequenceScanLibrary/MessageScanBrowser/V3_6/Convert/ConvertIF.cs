/*
 * Converts between the 3.6 message-library types and the sequence-library types. Each method pairs
 * property paths in a two-column string table and hands it to CopyValue.CopyTo together with the
 * input and a new, empty output object. Device requests and reports (DevReq, DevRpt) become
 * sequence-library Req and Rpt objects, and sequence-library responses become DevRes messages.
 * Sequence-library requests become AppReq messages, and the device-info response and the two init
 * settings are converted the same way. Every method is static and builds its own table, output and
 * CopyValue on each call, so no state is shared and calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.BoxCallBackNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StartJobSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.BoxSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceLoginUserNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.FacsimileTransmissionSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.UserNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.PCScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.CommonScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ControlFileSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ScanToPCScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ServerSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.MFPScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ScanToFaxScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.ScanToBoxScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.HashNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// Builds the message library's device communication setting from the sequence library's
    /// setting, then converts the SSL protocol enums in a second pass.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter() { }
        static public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a "Type.Property" path on the message-library type (first column)
            // with the matching path on the sequence-library type (second column). Both types are
            // named DeviceCommunicationSetting here, so the two columns read the same. The paths
            // are plain strings, so the compiler does not check them when a type or property is
            // renamed.
            string[,] CopyData =
                    {
                        { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                        { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                        { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
                    };
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            // The first argument is true in every method of this file whose output is the
            // message-library type, and false in every method whose input is, so it follows the
            // direction of the copy.
            new CopyValue().CopyTo(true, CopyData, input, output);

            // This runs after CopyTo, so the cast value is what remains on the output. The cast
            // keeps the enum's underlying number, not its name, so matching members of the two
            // SslProtocolType enums must share numbers: a sequence-side member with value 2
            // becomes whichever message-side member has value 2. A null input throws here if it
            // has not already thrown, and output.SendSetting must already be non-null whenever
            // input.SendSetting is.
            if (input.SendSetting != null)
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            // Same conversion for the receive side. The two null checks are independent, so either
            // setting may be null while the other is still converted.
            if (input.ReceiveSetting != null)
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;

            return output;
        }
    }

    /// <summary>
    /// Builds the message library's common library setting from the sequence library's setting with
    /// the same table-driven copy and no further steps.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter() {}
        static public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] CopyData =
                    {
                        { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                        { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
                    };
            CommonLibrarySetting output = new CommonLibrarySetting();
            // Only LogInfo and CheckDataInfo are listed, so only these members are passed to
            // CopyTo; a member added to either type needs its own row here.
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Converts the close-screen exchange: the device request goes in toward the sequence library,
    /// and the sequence library's response comes back out as a device response.
    /// </summary>
    internal class EventCloseScreenParameter
    {
        public EventCloseScreenParameter() { }

        /// <summary>
        /// The flag is false because the message-library object (first column) is the source. The
        /// seven rows carry the registration, device, user, session, scan setting, screen and box
        /// setting into the sequence library's ReqCloseScreen.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            string[,] CopyData =
                    {
                        { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                        { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                        { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                        { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                        { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                        { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                        { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" },
                    };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }

        /// <summary>
        /// The reverse direction, with the flag true: only Result and DisplayError are copied into
        /// the device response.
        /// </summary>
        static public DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            string[,] CopyData =
                    {
                        { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                        { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" },
                    };
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Converts the authentication exchange. Unlike close-screen, both sides use
    /// SequenceScanLibrary types rather than SequenceGeneralBrowserLibrary ones.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter() { }

        /// <summary>
        /// LoginInfo is copied alongside session, registration, device and user, so the sequence
        /// library receives everything the device sent for the login.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            string[,] CopyData =
                    {
                        { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                        { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                        { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                        { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                        { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                    };
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }

        /// <summary>
        /// The response carries Result, User, Track, Message and UserInformation back to the
        /// device. Members of ResAuthenticate without a row here are not passed to CopyTo.
        /// </summary>
        static public DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            string[,] CopyData =
                    {
                        { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                        { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                        { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                        { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                        { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                    };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Converts the confirm-start-job exchange between the device message and the sequence library.
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        public EventConfirmStartJobParameter() { }

        /// <summary>
        /// Preview is the only job-specific member in the request; the other four rows identify the
        /// application, device, user and session.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            string[,] CopyData =
                    {
                        { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                        { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                        { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                        { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                        { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" },
                    };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }

        /// <summary>
        /// Only Result and DisplayError are returned to the device, the same two members as in the
        /// close-screen response.
        /// </summary>
        static public DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            string[,] CopyData =
                    {
                        { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                        { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" },
                    };
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Converts the connect exchange. The request has no Session row, while the response does, so
    /// the session reaches the device through the response.
    /// </summary>
    internal class EventConnectParameter
    {
        public EventConnectParameter() { }

        /// <summary>
        /// Copies registration, device information and Langcode from the device's connect request.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            string[,] CopyData =
                    {
                        { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                        { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                        { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" },
                    };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }

        /// <summary>
        /// Result and Session go back to the device in DevResExtConnect; a later request from the
        /// device carries Session, which the other ToReqSdkIF tables copy.
        /// </summary>
        static public DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            string[,] CopyData =
                    {
                        { "DevResExtConnect.Result", "ResConnect.Result" },
                        { "DevResExtConnect.Session", "ResConnect.Session" },
                    };
            DevResExtConnect output = new DevResExtConnect();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Turns the device-info response message into the job library's DeviceInfo object.
    /// </summary>
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter() { }

        /// <summary>
        /// The message is the source here, so the flag is false even though this handles a
        /// response. All fifteen rows map members of the same name one to one.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            string[,] CopyData =
                    {
                        { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                        { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                        { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                        { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                        { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                        { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                        { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                        { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                        { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                        { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                        { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                        { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                        { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                        { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                        { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
                    };
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Converts the get-data exchange between the device message and the scan sequence library.
    /// </summary>
    internal class EventGetDataParameter
    {
        public EventGetDataParameter() { }

        /// <summary>
        /// Screen and Langcode travel with the usual registration, device, session and user rows.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            string[,] CopyData =
                    {
                        { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                        { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                        { "DevReqExtGetData.Session", "ReqGetData.Session" },
                        { "DevReqExtGetData.User", "ReqGetData.User" },
                        { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                        { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" },
                    };
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }

        /// <summary>
        /// Result, Type and OptionalMessageData are copied back into the device response.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            string[,] CopyData =
                    {
                        { "DevResExtGetData.Result", "ResGetData.Result" },
                        { "DevResExtGetData.Type", "ResGetData.Type" },
                        { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
                    };
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Converts the get-screen exchange. The request becomes a SequenceGeneralBrowserLibrary type,
    /// but the response is read from a SequenceScanLibrary type.
    /// </summary>
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter() { }

        /// <summary>
        /// EventInfo is the event-specific member; Langcode is copied as in the get-data request.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            string[,] CopyData =
                    {
                        { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                        { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                        { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                        { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                        { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                        { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" },
                    };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }

        /// <summary>
        /// Only Result and Screen reach the device response.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            string[,] CopyData =
                    {
                        { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                        { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
                    };
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Turns the device's job status report into the sequence library's report object.
    /// </summary>
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter() { }

        /// <summary>
        /// A report has no response to convert, so this class has no reverse method. JobInformation
        /// carries the status itself.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            string[,] CopyData =
                    {
                        { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                        { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                        { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                        { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                        { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" },
                    };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Turns the device's close-screen notification into the sequence library's report object,
    /// again in one direction only.
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter() { }

        /// <summary>
        /// CloseInfo is the notification's own member; the other three rows identify the
        /// application, device and user, and no Session row is listed.
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            string[,] CopyData =
                    {
                        { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                        { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                        { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                        { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" },
                    };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Builds the outgoing set-job-receipt-state message from the sequence library's request.
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor keeps code outside the class from creating instances, so the
        /// static method is the only way in.
        /// </summary>
        private SetJobReceiptStateParameter() { }

        /// <summary>
        /// The flag is true because the message-library type is the output. StartKeyState is the
        /// only member besides registration and session.
        /// </summary>
        static public AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            string[,] CopyData =
                    {
                        { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                        { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                        { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" },
                    };
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }

    /// <summary>
    /// Builds the outgoing start-job message from the sequence library's request.
    /// </summary>
    internal class StartJobParameter
    {
        /// <summary>
        /// The private constructor keeps code outside the class from creating instances, as in
        /// SetJobReceiptStateParameter.
        /// </summary>
        private StartJobParameter() { }

        static public AppReqExtStartJob ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob input)
        {
            // The blank lines only group the rows (identity, job options, settings) and do not
            // change the copy. The nine rows go to CopyTo as one table, covering the scan,
            // control-file, image-transfer and box settings.
            string[,] CopyData =
                    {
                        { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                        { "AppReqExtStartJob.Session", "ReqStartJob.Session" },

                        { "AppReqExtStartJob.User", "ReqStartJob.User" },
                        { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                        { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },

                        { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                        { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                        { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                        { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" },
                    };
            AppReqExtStartJob output = new AppReqExtStartJob();
            new CopyValue().CopyTo(true, CopyData, input, output);

            return output;
        }
    }
}
