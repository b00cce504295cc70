using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Conversion class of ChangeScreen
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// Conversion from SequenceScan interface (ReqChangeScreen) to MessageScan interface (AppReqExtChangeScreen)
        /// </summary>
        /// <param name="input">SequenceScan interface (ReqChangeScreen)</param>
        /// <returns>MessageScan interface (AppReqExtChangeScreen)</returns>
        public static MessageScan4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a message path (left) with the SDK path it is filled from (right);
            // adding a field to either side needs a row here.
            string[,] pathInfo = new string[,]{
            // The one on the left of the correspondence list(MessageScan IF)	The one on the right of the correspondence list(SDK sequence library IF)
            {"AppReqExtChangeScreen.ApplicationRegistration"	,"ReqChangeScreen.ApplicationRegistration"},
            {"AppReqExtChangeScreen.Screen"					,"ReqChangeScreen.Screen"},
            {"AppReqExtChangeScreen.OptionalMessageInfo"	,"ReqChangeScreen.OptionalMessageInfo"}
            };

            MessageScan4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen outputValue = new MessageScan4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The first argument is true for request conversion (SDK to message); the reply
            // conversion passes false.
            new CopyValue().CopyTo(true, pathInfo, input, outputValue);
            return outputValue;
        }

    }
}
