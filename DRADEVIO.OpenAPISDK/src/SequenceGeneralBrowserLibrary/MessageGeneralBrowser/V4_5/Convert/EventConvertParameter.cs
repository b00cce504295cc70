/*
 * Static converters turn Authenticate, CloseScreen, ConfirmStartJob, Connect and GetData messages
 * between message-library DevReqExt/DevResExt objects and sequence-library Req/Res objects. Each
 * method declares a two-column path table, with message-side paths in column 0 and sequence-side
 * paths in column 1. It then creates an empty output and hands both objects to a new CopyValue
 * through CopyTo. Requests pass false to read column 0 and write column 1, and responses pass true
 * for the reverse. Properties that no row names keep the values the output's constructor gives
 * them.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using MessageAuthenticate = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS;
using MessageAuthenticated = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using MessageCloseScreen = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using MessageCloseScreened = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using MessageConfirmStartJob = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using MessageConfirmStartJobed = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using MessageConnect = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using MessageConnected = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtConnectNS.DevResExtConnect;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS;
using MessageGetData = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS;
using MessageGetDataed = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtGetDataNS.DevResExtGetData;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// This class has Authenticate-related conversion method of IF parameter.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Convert DevReqExtAuthenticate to ReqAuthenticate in a direction from message to API.
        /// </summary>
        /// <param name="input">Parameter from message</param>
        /// <returns>ReqAuthenticate</returns>
        public static ReqAuthenticate ToReqSdkIF(MessageAuthenticate input)
        {
            // Each row maps a top-level property to the property of the same name on the other
            // side. Rows are copied in table order, and nested objects such as User are rebuilt as
            // their counterpart type by AToB.
            string[,] table =
            {
                { "DevReqExtAuthenticate.Session",               "ReqAuthenticate.Session"               },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation",      "ReqAuthenticate.DeviceInformation"      },
                { "DevReqExtAuthenticate.User",                   "ReqAuthenticate.User"                   },
                { "DevReqExtAuthenticate.AnyParameterList",        "ReqAuthenticate.AnyParameterList"        },
                { "DevReqExtAuthenticate.LoginInfo",              "ReqAuthenticate.LoginInfo"              },
                { "DevReqExtAuthenticate.AuthenticationType",     "ReqAuthenticate.AuthenticationType"     }
            };

            // The output's class name is ReqAuthenticate, which matches the first segment of every
            // column 1 path, so no row is skipped.
            ReqAuthenticate output = new ReqAuthenticate(); ;
            CopyValue cv = new CopyValue();
            // Passing false reads the column 0 paths from the message object and writes the column
            // 1 paths. Each call builds its own CopyValue, which refills the namespace key list.
            cv.CopyTo(false, table, input, output);

            // The output is returned even if some rows were skipped because their source value was
            // null or missing.
            return output;
        }
        /// <summary>
        /// Convert ResAuthenticate to DevResExtAuthenticate in a direction from API to message.
        /// </summary>
        /// <param name="input">Parameter from SequenceGeneralBrowserLibrary</param>
        /// <returns>DevResExtAuthenticate</returns>
        public static MessageAuthenticated ToResMessage(ResAuthenticate input)
        {
            // Four response properties are copied; anything else on the message object keeps its
            // default value.
            string[,] table =
            {
                { "DevResExtAuthenticate.Result",      "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User",       "ResAuthenticate.User" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID",        "ResAuthenticate.GUID" }
            };

            MessageAuthenticated output = new MessageAuthenticated();
            CopyValue cv = new CopyValue();
            // Passing true reads the ResAuthenticate paths from column 1 and writes the
            // DevResExtAuthenticate paths in column 0. The prefix of those paths must equal the
            // output class name for a row to be written.
            cv.CopyTo(true, table, input, output);

            // A null input never reaches this point, because CopyTo throws ArgumentNullException
            // for it.
            return output;
        }
    }

    /// <summary>
    /// This class has CloseScreen-related conversion method of IF parameter.
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// Convert DevReqExtCloseScreen to ReqCloseScreen in a direction from message to API.
        /// </summary>
        /// <param name="input">Parameter from message</param>
        /// <returns>ReqCloseScreen</returns>
        public static ReqCloseScreen ToReqSdkIF(MessageCloseScreen input)
        {
            // Eight rows are copied, including setting objects such as PrintSetting, ScanSetting
            // and BoxSetting. Each of these is recreated as the sequence-library type and filled
            // property by property.
            string[,] table =
            {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation",      "ReqCloseScreen.DeviceInformation"      },
                { "DevReqExtCloseScreen.User",                   "ReqCloseScreen.User"                   },
                { "DevReqExtCloseScreen.Session",               "ReqCloseScreen.Session"               },
                { "DevReqExtCloseScreen.PrintSetting",           "ReqCloseScreen.PrintSetting"           },
                { "DevReqExtCloseScreen.Screen",                 "ReqCloseScreen.Screen"                 },
                { "DevReqExtCloseScreen.ScanSetting",            "ReqCloseScreen.ScanSetting"            },
                { "DevReqExtCloseScreen.BoxSetting",             "ReqCloseScreen.BoxSetting"             }
            };

            ReqCloseScreen output = new ReqCloseScreen();
            CopyValue cv = new CopyValue();
            // This uses the same message-to-sequence direction as the other request converters.
            cv.CopyTo(false, table, input, output);

            return output;
        }
        /// <summary>
        /// Convert ResCloseScreen to DevResExtCloseScreen in a direction from API to message.
        /// </summary>
        /// <param name="input">Parameter from SequenceGeneralBrowserLibrary</param>
        /// <returns>DevResExtCloseScreen</returns>
        public static MessageCloseScreened ToResMessage(ResCloseScreen input)
        {
            // A row copies only when the property exists under exactly that spelling on the input;
            // otherwise GetTargetObject returns null and the row is skipped.
            string[,] table =
            {
                { "DevResExtCloseScreen.FuncionVersion", "ResCloseScreen.FuncionVersion" },
                { "DevResExtCloseScreen.Result",         "ResCloseScreen.Result"         },
                { "DevResExtCloseScreen.DisplayError",   "ResCloseScreen.DisplayError"   }
            };

            MessageCloseScreened output = new MessageCloseScreened();
            CopyValue cv = new CopyValue();
            // Response direction: the paths in column 1 are read from ResCloseScreen.
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }

    /// <summary>
    /// This class has ConfirmStartJob-related conversion method of IF parameter.
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Convert DevReqExtConfirmStartJob to ReqConfirmStartJob in a direction from message to API.
        /// </summary>
        /// <param name="input">Parameter from message</param>
        /// <returns>ReqConfirmStartJob</returns>
        public static ReqConfirmStartJob ToReqSdkIF(MessageConfirmStartJob input)
        {
            // Six rows are copied, including Preview and JobType, which are converted like any
            // other value through AToB.
            string[,] table =
            {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation",      "ReqConfirmStartJob.DeviceInformation"      },
                { "DevReqExtConfirmStartJob.User",                   "ReqConfirmStartJob.User"                   },
                { "DevReqExtConfirmStartJob.Session",                "ReqConfirmStartJob.Session"                },
                { "DevReqExtConfirmStartJob.Preview",                "ReqConfirmStartJob.Preview"                },
                { "DevReqExtConfirmStartJob.JobType",                "ReqConfirmStartJob.JobType"                }
            };

            ReqConfirmStartJob output = new ReqConfirmStartJob();
            CopyValue cv = new CopyValue();
            // A message property that is null leaves the matching ReqConfirmStartJob property at
            // its constructor value.
            cv.CopyTo(false, table, input, output);

            return output;
        }
        /// <summary>
        /// Convert ResConfirmStartJob to DevResExtConfirmStartJob in a direction from API to message.
        /// </summary>
        /// <param name="input">Parameter from SequenceGeneralBrowserLibrary</param>
        /// <returns>DevResExtConfirmStartJob</returns>
        public static MessageConfirmStartJobed ToResMessage(ResConfirmStartJob input)
        {
            // Only the result and the display error go back to the message side.
            string[,] table =
            {
                { "DevResExtConfirmStartJob.Result",        "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError",  "ResConfirmStartJob.DisplayError" }
            };

            MessageConfirmStartJobed output = new MessageConfirmStartJobed();
            CopyValue cv = new CopyValue();
            // The true flag makes column 0 the written side, so the DevResExtConfirmStartJob
            // prefix decides that each row applies.
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }

    /// <summary>
    /// This class has Connect-related conversion method of IF parameter.
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// Convert DevReqExtConnect to ReqConnect in a direction from message to API.
        /// </summary>
        /// <param name="input">Parameter from message</param>
        /// <returns>ReqConnect</returns>
        public static ReqConnect ToReqSdkIF(MessageConnect input)
        {
            // The trailing comma after the last row is allowed in a C# array initializer, so the
            // table still has three rows.
            string[,] table =
            {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation",       "ReqConnect.DeviceInformation"       },
                { "DevReqExtConnect.Langcode",                "ReqConnect.Langcode"                },
            };

            ReqConnect output = new ReqConnect();
            CopyValue cv = new CopyValue();
            // Request direction: the message columns are read and the ReqConnect columns are
            // written.
            cv.CopyTo(false, table, input, output);

            return output;
        }
        /// <summary>
        /// Convert ResConnect to DevResExtConnect in a direction from API to message.
        /// </summary>
        /// <param name="input">Parameter from SequenceGeneralBrowserLibrary</param>
        /// <returns>DevResExtConnect</returns>
        public static MessageConnected ToResMessage(ResConnect input)
        {
            // Three rows, read from column 1 and written to column 0 by the true flag below.
            string[,] table =
            {
                { "DevResExtConnect.FunctionVersion", "DevResExtConnect.FunctionVersion" },
                { "DevResExtConnect.Result",          "ResConnect.Result" },
                { "DevResExtConnect.Session",        "ResConnect.Session" }
            };

            MessageConnected output = new MessageConnected();
            CopyValue cv = new CopyValue();
            // A Session value is recreated as the message-library counterpart type, with its
            // properties copied by name.
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }

    /// <summary>
    /// This class has GetData-related conversion method of IF parameter.
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Convert DevReqExtGetData to ReqGetData in a direction from message to API.
        /// </summary>
        /// <param name="input">Parameter from message</param>
        /// <returns>ReqGetData</returns>
        public static ReqGetData ToReqSdkIF(MessageGetData input)
        {
            // Six rows; Screen and Langcode are copied as well as the identity and session fields
            // shared with the other requests.
            string[,] table =
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation",      "ReqGetData.DeviceInformation"      },
                { "DevReqExtGetData.Session",                "ReqGetData.Session"                },
                { "DevReqExtGetData.User",                   "ReqGetData.User"                   },
                { "DevReqExtGetData.Screen",                 "ReqGetData.Screen"                 },
                { "DevReqExtGetData.Langcode",               "ReqGetData.Langcode"               }
            };

            ReqGetData output = new ReqGetData(); ;
            CopyValue cv = new CopyValue();
            // The doubled semicolon on the line above is an empty statement and has no effect.
            cv.CopyTo(false, table, input, output);

            return output;
        }
        /// <summary>
        /// Convert ResGetData to DevResExtGetData in a direction from API to message.
        /// </summary>
        /// <param name="input">Parameter from SequenceGeneralBrowserLibrary</param>
        /// <returns>DevResExtGetData</returns>
        public static MessageGetDataed ToResMessage(ResGetData input)
        {
            // Arrays inside converted values are rebuilt by ToArrayObject. Its cases include
            // MessageButton from both libraries' GetData namespaces, so such arrays come back
            // typed for the message side.
            string[,] table =
            {
                { "DevResExtGetData.Result",              "ResGetData.Result" },
                { "DevResExtGetData.Type",                "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };

            MessageGetDataed output = new MessageGetDataed();
            CopyValue cv = new CopyValue();
            // This call reads ResGetData and fills the new DevResExtGetData.
            cv.CopyTo(true, table, input, output);

            // The output is returned even when no row could be copied; only a null input raises an
            // error.
            return output;
        }
    }
}
