/*
 * Converts the NotifyGetApplicationInfo exchange. ToReqSdkIF maps the device request into the SDK
 * request that is handed to the application, and ToResMessage maps the application's SDK response
 * back into the device response. Receive calls them in that order, around the application event.
 * The request side maps seven properties, including Session, GetStateInfo, FileName and
 * theSignedForm, while the response side maps only Result, RequestInfo and User.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.FileStreamManager;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class EventNotifyGetApplicationInfoParameter
    {

        public EventNotifyGetApplicationInfoParameter()
        {        }

        public static ReqNotifyGetApplicationInfo ToReqSdkIF(DevReqExtNotifyGetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration" }, 
{"DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation" }, 
{"DevReqExtNotifyGetApplicationInfo.Session", "ReqNotifyGetApplicationInfo.Session" }, 
{"DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User" }, 
{"DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo" }, 
{"DevReqExtNotifyGetApplicationInfo.FileName", "ReqNotifyGetApplicationInfo.FileName" }, 
{"DevReqExtNotifyGetApplicationInfo.theSignedForm", "ReqNotifyGetApplicationInfo.theSignedForm" } 
};

            ReqNotifyGetApplicationInfo output = new ReqNotifyGetApplicationInfo();
            cp.CopyTo(false, copyVal, input, output);
            // FileStream is outside the path table and is copied only when it is non-null.
            // Otherwise the SDK request keeps the value its constructor set.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }

        public static DevResExtNotifyGetApplicationInfo ToResMessage(ResNotifyGetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result" }, 
{"DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo" }, 
{"DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User" } 
};

            DevResExtNotifyGetApplicationInfo output = new DevResExtNotifyGetApplicationInfo();
            // No FileStream row or assignment appears here, so no stream goes back to the device
            // in this exchange.
            cp.CopyTo(true, copyVal, input, output);
            return output;
        }
    }
}
