/*
 * Converts authentication messages between the two libraries. ToReqSdkIF turns a
 * DevReqExtAuthenticate request into a SequenceGeneralBrowserLibrary ReqAuthenticate, and
 * ToResMessage turns a ResAuthenticate response back into a DevResExtAuthenticate. Each builds a
 * fresh output object and hands a property-path table to CopyValue.CopyTo, which fills that object
 * in place.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF;

using DevReqExtAuthenticateNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtAuthenticateNS;
using DevResExtAuthenticateNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtAuthenticateNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    /// 認証開始処理変換サービスクラス
    /// </summary>
    class EventAuthenticateParameter
    {

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// MessageGeneralBrowser4_8Libraryクラス→SequenceGeneralBrowserLibraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Each row pairs the same property on both sides. In the destination column, the part
            // before the dot must equal the output's simple type name, and the part after it names
            // the property written. A row whose source property is null is skipped.
            String[,] table ={
                                {"DevReqExtAuthenticate.Session",				                                                "ReqAuthenticate.Session"},
                                {"DevReqExtAuthenticate.ApplicationRegistration",                                               "ReqAuthenticate.ApplicationRegistration"},
                                {"DevReqExtAuthenticate.DeviceInformation",                                                     "ReqAuthenticate.DeviceInformation"},
                                {"DevReqExtAuthenticate.User",                                                                  "ReqAuthenticate.User"},
                                {"DevReqExtAuthenticate.AnyParameterList",                                                      "ReqAuthenticate.AnyParameterList"},
                                {"DevReqExtAuthenticate.LoginInfo",							                                    "ReqAuthenticate.LoginInfo"},
                                {"DevReqExtAuthenticate.AuthenticationType",		                                            "ReqAuthenticate.AuthenticationType"}


            };
            // The output starts default-constructed, and any property whose row is skipped keeps
            // its default value.
            SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            // A new CopyValue is built on every call, so its namespace pair list is rebuilt each
            // time.
            CopyValue cv = new CopyValue();
            // false reads column 0 from the input and writes column 1; input.Session is converted
            // and stored in output.Session.
            cv.CopyTo(false, table, input, output);
            return output;
        }

        /// <summary>
        /// SequenceGeneralBrowserLibraryクラス→MessageGeneralBrowser4_8Libraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Here column 1 is the source read from the ResAuthenticate input, and column 0 is the
            // destination on the new DevResExtAuthenticate.
            String[,] table ={
                                {"DevResExtAuthenticate.Result",		                        "ResAuthenticate.Result"},
                                {"DevResExtAuthenticate.User",	                                "ResAuthenticate.User"},
                                {"DevResExtAuthenticate.RequestInfo",	                        "ResAuthenticate.RequestInfo"},
                                {"DevResExtAuthenticate.GUID",	                                "ResAuthenticate.GUID"}

            };
            DevResExtAuthenticateNS.DevResExtAuthenticate output = new DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue cv = new CopyValue();
            // true reads column 1 and writes column 0; ResAuthenticate.Result is converted into
            // DevResExtAuthenticate.Result.
            cv.CopyTo(true, table, input, output);
            return output;
        }
    }
}
