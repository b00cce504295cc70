using System;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.GetApplicationConfigurationEvent"/> event.</summary>
    public class DevExtGetApplicationConfigurationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration Request;
        public IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration Response;
        /// <summary>Gets the user information account of the user to acquire the information for.</summary>
        public string Account
        {
            // The setter is private, so handlers read the account but cannot change it; it stays
            // null unless set internally.
            private set;
            get;
        }
    }
}
