/*
 * Converts confirm messages both ways between the SDK interface and the 4.13 message library:
 * requests go out as AppReqExtConfirm and replies come back as ResConfirm. Both directions hand a
 * table of paired property paths to CopyValue, which does the reflective copy.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The root segment of a source path is never matched against the input type, so the
            // ReqConfirmNS.Item row still reads input.Item.
            string[,] nsTable = new string[,]
                {
                        {
                            "AppReqExtConfirm.Session" ,
                            "ReqConfirm.Session"
                        },
                        {
                            "AppReqExtConfirm.ApplicationRegistration" ,
                            "ReqConfirm.ApplicationRegistration"
                        },
                        {
                            "AppReqExtConfirm.Item" ,
                            "ReqConfirmNS.Item"
                        }
                };

            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, nsTable, input, output);
            return output;
        }

        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] nsTable = new string[,]
                {
                        {
                            "AppResExtConfirm.Result" ,
                            "ResConfirm.Result"
                        },
                        {
                            "AppResExtConfirm.Item" ,
                            "ResConfirm.Item"
                        }
                };

            ResConfirm sdkIF = new ResConfirm();
            // false swaps the columns: column 0 is read from the message reply and column 1,
            // rooted at ResConfirm, is written into sdkIF.
            new CopyValue().CopyTo(false, nsTable, input, sdkIF);
            return sdkIF;
        }
    }
}
