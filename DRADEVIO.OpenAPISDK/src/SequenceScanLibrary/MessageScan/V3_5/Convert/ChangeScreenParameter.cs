/*
 * Maps the SDK-side ChangeScreen request onto the version 3.5 message request. It builds a table
 * of path pairs and passes it to CopyValue.CopyTo, which copies into a freshly created message
 * object. The private constructor leaves the static method as the only way in.
 */
using System.Diagnostics.CodeAnalysis;
using AppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
using AppResExtChangeScreen = DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen;
using ReqChangeScreen = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;
using ResChangeScreen = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResChangeScreenNS.ResChangeScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a message-side path in the first column with the matching SDK-side
            // path in the second, and only these three members are handed to CopyTo.
            string[,] conv ={
	                    {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
	                    {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
	                    {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
        	            	};
            var output = new AppReqExtChangeScreen();
            new CopyValue().CopyTo(true, conv, input, output);
            return output;
        }
    }
}
