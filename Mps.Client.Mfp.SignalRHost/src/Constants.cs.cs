namespace Mps.Client.Mfp.SignalRHost
{
    /// <summary>
    /// Constants used by the SignalR host
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// These strings are the method names the server invokes on connected clients, so each
        /// value must match the client-side handler name exactly; renaming one stops delivery to
        /// clients still listening under the old name.
        /// </summary>
        public static class SignalRClientMethods
        {
            /// <summary>
            /// Method name for CardSwipe pub/sub
            /// </summary>
            public const string ProcessCardSwipe = "ProcessCardSwipe";

            /// <summary>
            /// Method name for CardReaderInitialization pub/sub
            /// </summary>
            public const string InitializeCardReader = "InitializeCardReader";

            /// <summary>
            /// Method name for ApplicationVersion pub/sub
            /// </summary>
            public const string ProcessApplicationVersion = "ProcessApplicationVersion";

            /// <summary>
            /// Method name for secure print failover transmit
            /// </summary>
            public const string ProcessSecurePrintFailoverForced = "ProcessSecurePrintFailoverForced";

            /// <summary>
            /// Method name for QRSignIn pub/sub
            /// </summary>
            public const string ProcessQrSignIn = "ProcessQrSignIn";

            /// <summary>
            /// Method name for QRSignInError pub/sub
            /// </summary>
            public const string ProcessQrSignInError = "ProcessQrSignInError";
        }
    }
}
