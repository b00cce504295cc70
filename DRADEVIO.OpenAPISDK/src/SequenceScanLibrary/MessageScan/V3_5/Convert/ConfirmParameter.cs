/*
 * Converts Confirm requests and replies between the SDK types and the version 3.5 message types,
 * using CopyValue.CopyTo driven by tables of path pairs. ToReqMessage builds a new message request
 * from an SDK request. ToResSdkIF builds a new SDK reply from a message reply.
 */
using System.Diagnostics.CodeAnalysis;
using AppReqExtConfirm = DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using AppResExtConfirm = DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm;
using ReqConfirm = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm;
using ResConfirm = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Rows name the message-side path first and the SDK-side path second.
            string[,] conv ={
	                    {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
	                    {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
	                    {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
                	            	};
            var output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, conv, input, output);
            return output;
        }
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The column order stays message-side first even though data now flows from the
            // message type to the SDK type. CopyTo is given false here, where ToReqMessage passes
            // true.
            string[,] conv ={
	                    {"AppResExtConfirm.Result", "ResConfirm.Result"},
	                    {"AppResExtConfirm.Item", "ResConfirm.Item"},
                	            	};
            var output = new ResConfirm();
            new CopyValue().CopyTo(false, conv, input, output);
            return output;
        }
    }
}
