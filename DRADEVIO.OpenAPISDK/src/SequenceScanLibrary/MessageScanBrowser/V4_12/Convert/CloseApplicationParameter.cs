/*
 * Turns a ReqCloseApplication request into a new AppReqExtCloseApplication by handing
 * CopyValue.CopyTo a member-path table together with the input and a fresh target. The private
 * constructor leaves the static ToReqMessage as the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// Class that converts the packet CloseApplication connecting the MessageScan and Browser.
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private CloseApplicationParameter()
        { }

        /// <summary>
        /// Convert AppReqCloseApplication
        /// </summary>
        /// <param name="input">ReqCloseApplication</param>
        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Only two rows are listed here, application registration and session, each pairing a
            // path on the target type with the same-named path on ReqCloseApplication.
            string[,] MAPPING_CLOSEAPPLICATION_TABLE ={
			    {"AppReqExtCloseApplication.ApplicationRegistration"                        ,"ReqCloseApplication.ApplicationRegistration"},
			    {"AppReqExtCloseApplication.Session"                                        ,"ReqCloseApplication.Session"}
	        };

            // Parameter format conversion
            AppReqExtCloseApplication newCloseApplication = new AppReqExtCloseApplication();
            // A fresh target is built per call, so nothing from an earlier conversion leaks in.
            new CopyValue().CopyTo(true, MAPPING_CLOSEAPPLICATION_TABLE, input, newCloseApplication);
            return newCloseApplication;
        }
    }
}
