/*
 * Turns a ReqChangeScreen request into a new AppReqExtChangeScreen by handing CopyValue.CopyTo a
 * table of matching member paths together with the input and a fresh target. The private
 * constructor leaves the static ToReqMessage as the only way in.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// Class that converts the packet ChangeScreenEvent connecting the MessageScan and Browser.
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeScreenParameter()
        { }

        /// <summary>
        /// Convert AppReqChangeScreen
        /// </summary>
        /// <param name="input">ReqChangeScreen</param>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a member path on AppReqExtChangeScreen with the same-named member on
            // ReqChangeScreen. A new member to convert needs its own row in this same Type.Member
            // form.
            string[,] MAPPING_CHANGESCREEN_TABLE ={
			    {"AppReqExtChangeScreen.ApplicationRegistration"                        ,"ReqChangeScreen.ApplicationRegistration"},
			    {"AppReqExtChangeScreen.Screen"                                         ,"ReqChangeScreen.Screen"},
			    {"AppReqExtChangeScreen.Session"                                        ,"ReqChangeScreen.Session"},
			    {"AppReqExtChangeScreen.ScanSetting"                                    ,"ReqChangeScreen.ScanSetting"},
			    {"AppReqExtChangeScreen.URL"                                            ,"ReqChangeScreen.URL"},
			    {"AppReqExtChangeScreen.OptionalMessageInfo"                            ,"ReqChangeScreen.OptionalMessageInfo"}
	        };

            // Parameter format conversion
            AppReqExtChangeScreen newChangeScreen = new AppReqExtChangeScreen();
            // The target is created anew on every call, so no values carry over from an earlier
            // conversion.
            new CopyValue().CopyTo(true, MAPPING_CHANGESCREEN_TABLE, input, newChangeScreen);
            return newChangeScreen;
        }
    }
}
