using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AppReqExtSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Class which converts the parameter of the SetApplicationInfo method
    /// </summary>
    class SetApplicationInfoParameter
    {
        #region Constructors<<Private>>
        /// <summary>
        /// Default constructor
        /// </summary>
        private SetApplicationInfoParameter()
        {
            return;
        }
        #endregion Constructors<<Private>>

        #region Static methods<<Public>>
        /// <summary>
        /// Convert a ReqSetApplicationInfo message between SDKs to AppReqExtSetApplicationInfo message.
        /// </summary>
        /// <param name="input">ReqSetApplicationInfo message between SDKs</param>
        /// <returns>AppReqExtSetApplicationInfo message</returns>
        public static AppReqExtSetApplicationInfo ToReqMessage(
            ReqSetApplicationInfo input)
        {
            // FileStream is left out of the table. It is assigned directly after CopyTo.
            string[,] copyItemRelation = {
									{"AppReqExtSetApplicationInfo.ApplicationRegistration", "ReqSetApplicationInfo.ApplicationRegistration"},
									{"AppReqExtSetApplicationInfo.User", "ReqSetApplicationInfo.User"},
									{"AppReqExtSetApplicationInfo.SetOperationRequest", "ReqSetApplicationInfo.SetOperationRequest"},
									{"AppReqExtSetApplicationInfo.FileName", "ReqSetApplicationInfo.FileName"},
									{"AppReqExtSetApplicationInfo.theSignedForm", "ReqSetApplicationInfo.theSignedForm"}
                                    }; // copy key relationship

            AppReqExtSetApplicationInfo output = new AppReqExtSetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyItemRelation, input, output);

            // This assignment has no null check, so a null stream on the input is copied through
            // as null.
            output.FileStream = input.FileStream;
            return output;
        }
        #endregion Static methods<<Public>>

    }
}
