namespace Mps.Client.Mfp.MessageQueue
{
    public static class Constants
    {
        /// <summary>
        /// Error codes a device is sent in a display message's ExtendedData when a QR sign-in fails.
        /// </summary>
        public static class QrSignInErrorStatusCode
        {
            public const string CommonError = "CommonError";
            public const string PreviousLoginRejected = "PreviousLoginRejected";
        }
    }
}
