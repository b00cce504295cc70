/*
 * Converts between MessageLink 4.9 message objects and SequenceLink SDK objects, both for the
 * application info events and for library setup. Each static method builds a table whose column 0
 * holds paths on the message-side type and column 1 paths on the SDK-side type, creates an empty
 * output, and lets a new CopyValue copy the listed properties. ToReqSdkIF and ToRptSdkIF pass
 * false (message to SDK), while ToResMessage and ToMessage pass true (SDK to message). Values the
 * table does not carry, FileStream and SslProtocolType, are assigned directly after the copy.
 */
using DRADEVIO.OpenAPISDK.MessageLink4_9Library;
using System;
using System.Collections.Generic;
using IF4_9 = DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF;
using SEQ = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using SDKConvert = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Convert
{
    /// <summary>
    /// Handles the device's GetApplicationInfo request and the SDK's reply; like the other classes
    /// here, it has only an empty constructor and static converters.
    /// </summary>
    class EventGetApplicationInfoParameter
    {
        public EventGetApplicationInfoParameter()
        {

        }
        public static SEQ.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(MessageLink4_9Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo input)
        {
            // Each row maps one top-level property. CopyTo applies a row only when the first
            // segment of its write column equals the output's class name, here
            // ReqGetApplicationInfo.
            string[,] table = {   
                                { "DevReqExtGetApplicationInfo.ApplicationRegistration","ReqGetApplicationInfo.ApplicationRegistration" },
                                { "DevReqExtGetApplicationInfo.DeviceInformation","ReqGetApplicationInfo.DeviceInformation" },
                                { "DevReqExtGetApplicationInfo.User","ReqGetApplicationInfo.User" }
            };
            SEQ.ReqGetApplicationInfoNS.ReqGetApplicationInfo output = new SEQ.ReqGetApplicationInfoNS.ReqGetApplicationInfo();
            // Passing false reads column 0 from the message request and writes column 1 on the SDK
            // request; a property that is null on the input stays at the output's default.
            new SDKConvert.CopyValue().CopyTo(false, table, input, output);
            return output;
        }
        public static IF4_9.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(SEQ.ResGetApplicationInfoNS.ResGetApplicationInfo input)
        {
            // The reply table runs the other way: column 1 is read from the SDK response and
            // column 0 is written on DevResExtGetApplicationInfo.
            string[,] table = {   
                                { "DevResExtGetApplicationInfo.Result","ResGetApplicationInfo.Result" },
                                { "DevResExtGetApplicationInfo.FileName","ResGetApplicationInfo.FileName" },
                                { "DevResExtGetApplicationInfo.theSignedForm","ResGetApplicationInfo.theSignedForm" }              
            };
            IF4_9.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo output = new IF4_9.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
            new SDKConvert.CopyValue().CopyTo(true, table, input, output);
            // FileStream is not in the table. It is assigned directly, so both objects refer to
            // the same stream, and a null leaves the output's own value.
            if (input.FileStream != null) output.FileStream = input.FileStream;
            return output;
        }
    }
     class EventNotifyCompleteSetApplicationInfoParameter
    {
        public EventNotifyCompleteSetApplicationInfoParameter()
        {

        }
        public static SEQ.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(MessageLink4_9Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            // Copies the registration, device information and state info of the completion report
            // into the SDK report; this class converts in that direction only.
            string[,] table = {   
                                { "DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration","RptNotifyCompleteSetApplicationInfo.ApplicationRegistration" },
                                { "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation","RptNotifyCompleteSetApplicationInfo.DeviceInformation" },
                                { "DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo","RptNotifyCompleteSetApplicationInfo.GetStateInfo" }
            };
            SEQ.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo output = new SEQ.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();
            new SDKConvert.CopyValue().CopyTo(false, table, input, output);
            return output;
        }
    }
    class EventNotifyGetApplicationInfoParameter
    {
        public EventNotifyGetApplicationInfoParameter()
        {

        }
        public static SEQ.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(MessageLink4_9Library.IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
        {
            // Seven rows carry the notification's request data, including session, user and
            // signed-form fields; the file stream is assigned separately afterwards.
            string[,] table = {   
                                { "DevReqExtNotifyGetApplicationInfo.ApplicationRegistration","ReqNotifyGetApplicationInfo.ApplicationRegistration" },
                                { "DevReqExtNotifyGetApplicationInfo.DeviceInformation","ReqNotifyGetApplicationInfo.DeviceInformation" },
                                { "DevReqExtNotifyGetApplicationInfo.Session","ReqNotifyGetApplicationInfo.Session" },
                                { "DevReqExtNotifyGetApplicationInfo.User","ReqNotifyGetApplicationInfo.User" },
                                { "DevReqExtNotifyGetApplicationInfo.GetStateInfo","ReqNotifyGetApplicationInfo.GetStateInfo" },
                                { "DevReqExtNotifyGetApplicationInfo.FileName","ReqNotifyGetApplicationInfo.FileName" },
                                { "DevReqExtNotifyGetApplicationInfo.theSignedForm","ReqNotifyGetApplicationInfo.theSignedForm" }
            };
            SEQ.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo output = new SEQ.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();
            new SDKConvert.CopyValue().CopyTo(false, table, input, output);
            if (input.FileStream != null) output.FileStream = input.FileStream;
            return output;
        }
        public static IF4_9.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo ToResMessage(SEQ.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
        {
            // Returns the result together with the request info and user that the SDK reply
            // carries.
            string[,] table = {   
                                { "DevResExtNotifyGetApplicationInfo.Result","ResNotifyGetApplicationInfo.Result" },
                                { "DevResExtNotifyGetApplicationInfo.RequestInfo","ResNotifyGetApplicationInfo.RequestInfo" },
                                { "DevResExtNotifyGetApplicationInfo.User","ResNotifyGetApplicationInfo.User" }
            };
            IF4_9.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo output = new IF4_9.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
            new SDKConvert.CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
    class EventNotifySetApplicationInfoParameter
    {
        public EventNotifySetApplicationInfoParameter()
        {

        }
        public static SEQ.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(
            MessageLink4_9Library.IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo input)
        {
            string[,] table = {   
                                { "DevReqExtNotifySetApplicationInfo.ApplicationRegistration","ReqNotifySetApplicationInfo.ApplicationRegistration" },
                                { "DevReqExtNotifySetApplicationInfo.DeviceInformation","ReqNotifySetApplicationInfo.DeviceInformation" },
                                { "DevReqExtNotifySetApplicationInfo.User","ReqNotifySetApplicationInfo.User" },
                                { "DevReqExtNotifySetApplicationInfo.SetOperationRequest","ReqNotifySetApplicationInfo.SetOperationRequest" },
                                { "DevReqExtNotifySetApplicationInfo.FileName","ReqNotifySetApplicationInfo.FileName" },
                                { "DevReqExtNotifySetApplicationInfo.theSignedForm","ReqNotifySetApplicationInfo.theSignedForm" }
                              };
            SEQ.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo output = new SEQ.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();
            new SDKConvert.CopyValue().CopyTo(false, table, input, output);
            if (input.FileStream != null) output.FileStream = input.FileStream;
            return output;
        }
        public static IF4_9.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(
            SEQ.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
        {
            // Only Result is sent back for a set notification.
            string[,] table = {   
                                { "DevResExtNotifySetApplicationInfo.Result","ResNotifySetApplicationInfo.Result" }
             };
            IF4_9.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo output = new IF4_9.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
            new SDKConvert.CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {

        }
        public static IF4_9.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SEQ.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both sides use the class name CommonLibrarySetting, so the same text works in either
            // column while the namespaces differ.
            string[,] table = {   
                                { "CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo" },
                                { "CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo" }
                              };

            IF4_9.CommonLibrarySettingNS.CommonLibrarySetting output = new IF4_9.CommonLibrarySettingNS.CommonLibrarySetting();
            // Passing true copies from the SDK setting into the message setting.
            new SDKConvert.CopyValue().CopyTo(true, table, input, output);

            return output;
        }
    }

    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {

        }
        public static IF4_9.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SEQ.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // SendSetting, ReceiveSetting and FunctionVersionSetting are deep-copied by property
            // name.
            string[,] table = {   
                                { "DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting" },
                                { "DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting" },
                                { "DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting" }                            
             };
            IF4_9.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new IF4_9.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new SDKConvert.CopyValue().CopyTo(true, table, input, output);
            // SendSetting と ReceiveSetting の SslProtocolType は特別対応
            if (input.SendSetting != null)
            {
                // Runs after CopyTo, so it overwrites what the reflective copy left. The cast
                // keeps the underlying number, so each SDK member maps to the message-side member
                // with the same value; it writes into output.SendSetting as filled by the copy
                // above.
                output.SendSetting.SslProtocolType = (MessageLink4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // The same numeric cast is applied for the receive settings.
                output.ReceiveSetting.SslProtocolType = (MessageLink4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }

    }
}
