using System;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.GetDataEvent"/> event.</summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetDataNS.DevReqExtGetData Request;
        public IF.DevResExtGetDataNS.DevResExtGetData Response;
        /// <summary>Gets the user information account of the user to acquire the information for.</summary>
        public string Account
        {
            // Private setter: handlers see the account read-only, and it stays null unless this
            // class assigns it.
            private set;
            get;
        }

        /// <summary>Gets the user information account for proxy account.</summary>
        public string OnBehalf
        {
            // The proxy account is settable only inside this class, so handlers cannot swap whose
            // data is requested.
            private set;
            get;
        }

        /// <summary>Gets the MFP's URL.</summary>
        public string SystemURL
        {
            private set;
            get;
        }

    }
}
