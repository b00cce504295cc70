/*
 * Converts both directions of the Confirm exchange: ToReqMessage maps the SDK's ReqConfirm onto
 * the device request, and ToResSdkIF maps the device response back to ResConfirm. Both build a
 * two-column path table and pass it, with a new output object, to CopyValue.CopyTo. The two calls
 * differ in the leading flag: true for the request and false for the response.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtConfirmNS;
using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// Confirm parameter conversion class
    /// </summary>
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// Parameter conversion
        /// </summary>
        /// <param name="input">Input origin</param>
        /// <returns>Output destination</returns>
        public static AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Rows list the AppReqExtConfirm path first and the input-side path second; Session,
            // ApplicationRegistration and Item are the three members passed.
            string[,]
                keyPairDic =
                {
                    {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                    {
                        "AppReqExtConfirm.ApplicationRegistration",
                        "ReqConfirm.ApplicationRegistration"
                    },
                    {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                };

            var output = new AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(
                true,
                keyPairDic,
                input,
                output);

            return output;
        }

        /// <summary>
        /// Parameter conversion
        /// </summary>
        /// <param name="input">Input origin</param>
        /// <returns>Output destination</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are mapped back, again with the device-side AppResExtConfirm
            // path first and the ResConfirm path second.
            string[,]
                keyPairDic =
                    {
                        {"AppResExtConfirm.Result", "ResConfirm.Result"},
                        {"AppResExtConfirm.Item", "ResConfirm.Item"}
                    };

            // ResConfirm starts empty and is filled by CopyTo with the flag false, unlike the true
            // used when building the request.
            var output = new ResConfirm();
            new CopyValue().CopyTo(
                false,
                keyPairDic,
                input,
                output);

            return output;
        }
    }
}
