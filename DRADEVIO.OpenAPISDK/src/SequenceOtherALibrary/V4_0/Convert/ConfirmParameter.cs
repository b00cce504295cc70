/*
 * Converts the Confirm request from its SequenceOtherALibrary form into the
 * MessageOtherA4_0Library form, and converts the Confirm response back. Each direction hands a
 * table of property paths to CopyValue.CopyTo with the matching direction flag.
 */
namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Convert
{
    using System;

    internal class ConfirmParameter
    {
        /// <summary>
        /// Column 0 holds message-side paths and column 1 holds SDK-side paths. CopyTo does not
        /// look up the first segment of the path it reads, so "ReqConfirmNS.Item" still reads
        /// input.Item.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] { { "AppReqExtConfirm.Session", "ReqConfirm.Session" }, { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" }, { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" } };
        private string[,] ResParameterTable = new string[,] { { "AppResExtConfirm.Result", "ResConfirm.Result" }, { "AppResExtConfirm.Item", "ResConfirm.Item" } };

        public ConfirmParameter()
        {
        }

        public MessageOtherA4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceOtherALibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            MessageOtherA4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageOtherA4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, this.ReqParameterTable, input, output);
            return output;
        }

        public SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageOtherA4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm output = new SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm();
            new CopyValue().CopyTo(false, this.ResParameterTable, input, output);
            return output;
        }
    }
}
