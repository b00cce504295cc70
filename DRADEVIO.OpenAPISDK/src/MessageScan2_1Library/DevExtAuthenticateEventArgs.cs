using System;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>Contains the arguments for <see cref="MessageScan2_1Service.AuthenticateEvent" /> event.</summary>
	public class DevExtAuthenticateEventArgs : EventArgs
	{
	    public string IPAddress;
	    public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
	    public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
		/// <summary>Gets the account of the user information delivered from a MFP.</summary>	
		public string Account
		{
			// The setter is private, so only code inside this class can assign the account;
			// handlers receive it read-only.
			private set;
			get;
		}

		/// <summary>Gets the password of the user information delivered from a MFP.</summary>
		public string Password
		{
			private set;
			get;
		}
	}
}
