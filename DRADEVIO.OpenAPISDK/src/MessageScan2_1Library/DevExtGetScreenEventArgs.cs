using System;


namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.GetScreenEvent"/> event.</summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;
        public IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
        /// <summary>Gets the user information account of the user to acquire the information for.</summary>
        public string Account
        {
            // The setter is private, so only this class can assign the account; handlers see it
            // read-only.
            private set;
            get;
        }

        /// <summary>Gets the user information account for proxy account.</summary>
        public string OnBehalf
        {
            // The proxy account is also read-only to handlers and stays null unless assigned
            // within this class.
            private set;
            get;
        }
    }
}
