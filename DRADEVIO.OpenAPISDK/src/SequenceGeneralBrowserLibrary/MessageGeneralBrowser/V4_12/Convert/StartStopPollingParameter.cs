/*
 * Converts the SDK's ReqStartStopPolling into the device message AppReqExtStartStopPolling,
 * copying Session, ApplicationRegistration, StartStopUserDataScanSetting and UserDataScanInfo
 * through CopyValue.CopyTo into a new object.
 */
using System;
using System.Collections.Generic;
using KCI = DRADEVIO.OpenAPISDK.CommonLibrary;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class StartStopPollingParameter
    {
        /// <summary>
        /// The constructor is private, so the class cannot be instantiated from outside and
        /// ToReqMessage is reached statically.
        /// </summary>
        private StartStopPollingParameter()
        {
        }

        public static KMG.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling ToReqMessage(KSC.IF.ReqStartStopPollingNS.ReqStartStopPolling input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session"}
                        , {"AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration"}
                        , {"AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting"}
                        , {"AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo"}
                        };
            KMG.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling wkdata = new KMG.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling();
            new CopyValue().CopyTo(true, copy, input, wkdata);
            // The object is new on every call, so nothing from an earlier conversion carries over.
            return wkdata;
        }
    }
}
