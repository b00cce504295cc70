using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// The item value being set conversion of the scanned file
    /// </summary>
    internal class ConfirmParameter
    {
        # region Control processing
        /// <summary>
        /// Default constructor processing 
        /// </summary>
        public ConfirmParameter() { }
        #endregion

        /// <summary>
        /// Parameter conversion SDKIF request to Internal I/F options
        /// </summary>
        /// <param name="input">Request message of Confirm Method.</param>
        /// <returns>Request message of Internal I/F options</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // - Set Attribute of processing object 
            //    Up to to level2 of class tree 
            string[,] itemKey = new string[3, 2] {
                // { AppReqExtConfirmNS, ReqConfirm}  
                // Processing adaption settings
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                //    Application registration
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                // Item 
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            // Request message 
            AppReqExtConfirm output = new AppReqExtConfirm();

            // True selects the request direction, the same as the change-screen converter; the
            // item pair is keyed with the namespace name "ReqConfirmNS.Item" rather than the class
            // name used by the other pairs.
            new CopyValue().CopyTo(true, itemKey, input, output);
            // Only session, application registration and item are carried over; other members of
            // the new request keep their defaults.
            return output;
        }

        /// <summary>
        /// Parameter conversion response message of Internal I/F options to SDKIF 
        /// </summary>
        /// <param name="input">Response message of Confirm Method.</param>
        /// <returns>Response data</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // - Set Attribute of processing object 
            //    Up to to level2 of class tree 
            string[,] itemKey = new string[2, 2] {
                // { AppResExtConfirmNS, ResConfirm}  
                // Processing result information
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                // Item 
                {"AppResExtConfirm.Item", "ResConfirm.Item"},
            };

            // ResConfirm - Response for confirm
            ResConfirm output = new ResConfirm();

            // False selects the response direction, copying result and item from the device
            // response into a new SDK response object.
            new CopyValue().CopyTo(false, itemKey, input, output);
            // A new object is always returned, so the caller's previous response is replaced as a
            // whole rather than merged.
            return output;
        }
    }
}
