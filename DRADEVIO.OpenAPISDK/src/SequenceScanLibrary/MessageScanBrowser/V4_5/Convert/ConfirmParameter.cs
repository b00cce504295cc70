namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    /// <summary>
    /// Structure no contain value but PropName of Type A and PropName of Type B.
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Value type A.
        /// </summary>
        public string Key1;

        /// <summary>
        /// Value type B.
        /// </summary>
        public string Key2;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="key1">Value type A.</param>
        /// <param name="key2">Value type B.</param>
        public KeyPair(string key1, string key2)
        {
            // Holds only a pair of property names, with no values, used to match a property on one
            // type with the same property on the other.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }

    /// <summary>
    /// Confirm parameter.
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// Convert from IF.ReqConfirmType-> DRADEVIO.OpenAPISDKMessageScanBrowserLibrary.V4_5.IF.AppReqExtConfirm type.
        /// </summary>
        /// <param name="input">IF.ReqConfirmType type.</param>
        /// <returns>DRADEVIO.OpenAPISDKMessageScanBrowserLibrary.V4_5.IF.AppReqExtConfirm type.</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Rows are given as message path and then generic path. The third row's generic path
            // names the ReqConfirmNS namespace and not the ReqConfirm type, so the mapping depends
            // on how CopyTo resolves that prefix.
            string[,] propNames = new string[3, 2]{                    
                        {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                        {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                        {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                    };

            DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            CopyValue valueConvert = new CopyValue();
            // The flag is true for the request direction, from the generic type to the message
            // type.
            valueConvert.CopyTo(true, propNames, input, output);

            return output;
        }

        /// <summary>
        /// Convert from DRADEVIO.MessageScanBrowser_4_5Library.IF.AppResExtConfirmType type -> IF.ResConfirmType.
        /// </summary>
        /// <param name="input">DRADEVIO.MessageScanBrowser_4_5Library.IF.AppResExtConfirmType type.</param>
        /// <returns>IF.ResConfirmType type.</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Copies only Result and Item from the device reply; other reply properties do not
            // reach ResConfirm.
            string[,] propNames = new string[2, 2]{                    
                        {"AppResExtConfirm.Result", "ResConfirm.Result"},
                        { "AppResExtConfirm.Item", "ResConfirm.Item"}
                    };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            CopyValue valueConvert = new CopyValue();
            // The flag is false for the reply direction, from the message type to the generic
            // type, the reverse of ToReqMessage.
            valueConvert.CopyTo(false, propNames, input, output);

            return output;
        }
    }
}
