/// <summary>
/// Conversion table(DevReqExtGetScreen - ReqGetScreen) (DevResExtGetScreen - ResGetScreen)
/// </summary>
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtGetScreenNS.DevResExtGetScreen;
using ReqGetScreen        = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen;
using ResGetScreen        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtGetScreen - ReqGetScreen) (DevResExtGetScreen - ResGetScreen)
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventGetScreenParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqGetScreen"/>
        public static ReqGetScreen ToReqSdkIF(RequestMessage input)
        {
            // Six rows map the get-screen request, including EventInfo and Langcode. The target
            // ReqGetScreen comes from the general-browser library, while the reply type
            // ResGetScreen comes from the scan library. Each right-hand path must therefore match
            // the property names of the library it belongs to.
            string[,] changeParameter =
                     {
                                { "DevReqExtGetScreen.ApplicationRegistration",  "ReqGetScreen.ApplicationRegistration" }
                              , { "DevReqExtGetScreen.DeviceInformation",  "ReqGetScreen.DeviceInformation" }
                              , { "DevReqExtGetScreen.Session",  "ReqGetScreen.Session" }
                              , { "DevReqExtGetScreen.User",  "ReqGetScreen.User" }
                              , { "DevReqExtGetScreen.EventInfo",  "ReqGetScreen.EventInfo" }
                              , { "DevReqExtGetScreen.Langcode",  "ReqGetScreen.Langcode" }
                     };


            // A new general-browser ReqGetScreen is created on each call.
            ReqGetScreen reqGetScreen = new ReqGetScreen();
            // false is used because the device message is the source.
            new CopyValue().CopyTo(false, changeParameter, input, reqGetScreen);

            // The converted request is returned.
            return reqGetScreen;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResGetScreen</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResGetScreen input)
        {
            // Four rows go back to the device: Result, Screen, PreCheck and LoginFromAuthDevice.
            // PreCheck and LoginFromAuthDevice appear only here in this folder, so they are easy
            // to miss when the reply type changes.
            string[,] changeParameter =
                     {
                                { "DevResExtGetScreen.Result",  "ResGetScreen.Result" }
                              , { "DevResExtGetScreen.Screen",  "ResGetScreen.Screen" }
                              , { "DevResExtGetScreen.PreCheck",  "ResGetScreen.PreCheck" }
                              , { "DevResExtGetScreen.LoginFromAuthDevice",  "ResGetScreen.LoginFromAuthDevice" }
                     };


            // The reply message is built fresh and is separate from the input.
            ResponseMessage resGetScreen = new ResponseMessage();
            // true is used because the source is the SDK-side ResGetScreen.
            new CopyValue().CopyTo(true, changeParameter, input, resGetScreen);

            // The populated reply is returned.
            return resGetScreen;
        }
    }
}
