/*
 * Converts an SDK ReqCloseApplication into the 4.13 AppReqExtCloseApplication by copying only its
 * registration and session subtrees through CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }

        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            string[,] nsTable = new string[,]
                {
                    {
                        "AppReqExtCloseApplication.ApplicationRegistration" ,
                        "ReqCloseApplication.ApplicationRegistration"
                    },
                    {
                        "AppReqExtCloseApplication.Session" ,
                        "ReqCloseApplication.Session"
                    }
                };

            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            // With true the second column is read from input; every other property of the output
            // keeps the value it was constructed with.
            new CopyValue().CopyTo(true, nsTable, input, output);
            return output;
        }
    }
}
