/*
 * Builds the 4.13 message-library change-screen request from the SDK-side ReqChangeScreen. A table
 * pairs each destination path with its source path, and CopyValue walks those pairs, copying and
 * converting each source property tree into a new AppReqExtChangeScreen.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Column 0 is the destination path and column 1 the source path; the first segment of
            // each only names the root object and is skipped when properties are walked. A source
            // property that is null, or a null on the way to it, leaves its destination untouched.
            string[,] nsTable = new string[,]
                {
                    {
                        "AppReqExtChangeScreen.ApplicationRegistration" ,
                        "ReqChangeScreen.ApplicationRegistration"
                    },
                    {
                        "AppReqExtChangeScreen.Session" ,
                        "ReqChangeScreen.Session"
                    },
                    {
                        "AppReqExtChangeScreen.Screen" ,
                        "ReqChangeScreen.Screen"
                    },
                    {
                        "AppReqExtChangeScreen.ScanSetting" ,
                        "ReqChangeScreen.ScanSetting"
                    },
                    {
                        "AppReqExtChangeScreen.PrintSetting" ,
                        "ReqChangeScreen.PrintSetting"
                    },                        
                    {
                        "AppReqExtChangeScreen.URL" ,
                        "ReqChangeScreen.URL"
                    },                        
                    {
                        "AppReqExtChangeScreen.OptionalMessageInfo" ,
                        "ReqChangeScreen.OptionalMessageInfo"
                    }
                    ,                        
                    {
                        "AppReqExtChangeScreen.StartApplicationInformation" ,
                        "ReqChangeScreen.StartApplicationInformation"
                    }
                };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // Passing true reads column 1 from input and writes column 0 into output; a row is
            // written only when its column-0 root equals the output type's name.
            new CopyValue().CopyTo(true, nsTable, input, output);
            return output;
        }
    }
}
