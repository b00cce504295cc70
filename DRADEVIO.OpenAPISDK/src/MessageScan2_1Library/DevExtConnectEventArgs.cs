using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    using System;
	
	/// <summary>Contains the arguments for <see cref="MessageScan2_1Service.ConnectEvent" /> event.</summary>
	public class DevExtConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
        /// <summary>Gets the client path.</summary>	
        public string ClientPath
        {
	        // A private setter means handlers can read the client path but never replace it from
	        // outside this class.
	        private set;
	        get;
        }
    }
}
