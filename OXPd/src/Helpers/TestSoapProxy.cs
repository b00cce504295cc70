/*
 * Exposes the device's Test service through ITestProxy, with each interface method making one SOAP
 * call. Every service-calling method takes a fresh channel from the base class's GetProxy, passing
 * true or false for that operation, and makes a single call. It then closes the channel on
 * success, or aborts it and rethrows on any exception, so no channel outlives its call. The
 * constructor raises the receive limit and the send timeout. Message-contract operations wrap
 * their arguments in request objects and take the result from the response.
 */
namespace OXPd.Helpers
{
	using OXPd.Service.Test;


	/// <summary>
	/// Represents a strongly typed Test service to the OXPd ITestService,
	/// using access to the service via SOAP messaging.
	/// </summary>
	/// <remarks>Additional methods can be added in this class. This class is referenced by the 
	/// reflection code.</remarks>
	internal class TestSoapProxy : SoapProxy<ITestService>, ITestProxy
	{
		/// <summary>
		/// Hostname, credentials and resource URI go straight to the SoapProxy base; this class
		/// only adjusts the two transport settings below.
		/// </summary>
		public TestSoapProxy(string hostname, string username, string adminPassword, 
			string resourceUri) : base(hostname, username, adminPassword, resourceUri)
		{
			// This is the maximum allowable for multi-function device strongly string typed message exchanges.
			MaxReceivedMessageSize = 2621440; // constant size for HP MFPs

			// Caution: Some operations may take a long time.
			SendTimeoutInMinutes = 10;
		}

		/// <summary>
		/// The name this proxy hands to the SoapProxy base for its service.
		/// </summary>
		protected override string GetServiceName()
		{
			return "TestService";
		}

		//--- IOXPdCallback methods ------------------------------------------------------------

		/// <summary>
		/// Gets the list of message bindings that the device supports when sending messages 
		/// to our callback service.
		/// </summary>
		/// <returns></returns>
		public OXPd.Common.Binding[] GetSupportedCallbackBindings()
		{
			// Answered locally without contacting the device: the array always holds a single
			// entry, SOAP 1.2.
			return new OXPd.Common.Binding[] { OXPd.Common.Binding.Soap12 };
		}


		//--- ITest methods ------------------------------------------------------------

		public string SyncEchoString(string message, uint millisecondsDelay)
		{
			// Shared pattern for every call below. The channel is obtained before the try. Close
			// runs only after the call returns. Any exception from the call or from Close leads to
			// Abort, then a bare throw that keeps the original stack trace.
			var myProxy = GetProxy(false);
			try
			{
				var returnValue = myProxy.SyncEchoString(message, millisecondsDelay);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return returnValue;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// Same pattern with no return value; the callback resource travels with the message and
		/// delay.
		/// </summary>
		public void AsyncEchoString(string message, uint millisecondsDelay, OXPd.Common.WebResourceWithTimeout callback)
		{
			var myProxy = GetProxy(false);
			try
			{
				myProxy.AsyncEchoString(message, millisecondsDelay, callback);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}              

		/// <summary>
		/// The binary echo uses a message contract: the bytes and delay are copied into
		/// SyncEchoBinaryRequest, and the echoed bytes come back in SyncEchoBinaryResult.
		/// </summary>
		public byte[] SyncEchoBinary(byte[] data, uint millisecondsDelay) 
		{
			var myProxy = GetProxy(false);
			try
			{
				SyncEchoBinaryRequest request = new SyncEchoBinaryRequest();
				request.data = data;
				request.millisecondsDelay = millisecondsDelay;
		        
				SyncEchoBinaryResponse response = myProxy.SyncEchoBinary(request);
		        
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return response.SyncEchoBinaryResult;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}         

		/// <summary>
		/// Like SyncEchoBinary, but the request also carries the callback and nothing is returned.
		/// </summary>
		public void AsyncEchoBinary(byte[] data, uint millisecondsDelay, OXPd.Common.WebResourceWithTimeout callback)
		{
			var myProxy = GetProxy(false);
			try
			{
				AsyncEchoBinaryRequest request = new AsyncEchoBinaryRequest();
				request.data = data;
				request.millisecondsDelay = millisecondsDelay;
				request.callback = callback;
		        
				myProxy.AsyncEchoBinary(request);

				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// Sends the script for the UI context named by uiContextId and returns the service's
		/// string result unchanged.
		/// </summary>
		public string ExecuteJavaScript(string uiContextId, string script)
		{
			var myProxy = GetProxy(true);
			try
			{
				var returnValue = myProxy.ExecuteJavaScript(uiContextId, script);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return returnValue;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		public BrowserState GetBrowserState() 
		{
			var myProxy = GetProxy(false);
			try
			{
				BrowserState returnValue = myProxy.GetBrowserState();
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return returnValue;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}        
        
		/// <summary>
		/// Takes no arguments, but the operation still needs an empty GetScreenCaptureRequest; the
		/// image bytes are read from GetScreenCaptureResult.
		/// </summary>
		public byte[] GetScreenCapture()
		{
			var myProxy = GetProxy(true);
			try
			{
				GetScreenCaptureRequest request = new GetScreenCaptureRequest();
				GetScreenCaptureResponse response = myProxy.GetScreenCapture(request);
		        
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return response.GetScreenCaptureResult;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}   

		/// <summary>
		/// The key and all three modifier flags are forwarded as given; no combination is checked
		/// here.
		/// </summary>
		public void PressKey(KeyCode key, bool isAltPressed, bool isControlPressed, bool isShiftPressed)
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.PressKey(key, isAltPressed, isControlPressed, isShiftPressed);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}        
        
		/// <summary>
		/// Coordinates are unsigned 16-bit values, from 0 to 65535; nothing here checks them
		/// against the screen size.
		/// </summary>
		public void PressScreen(ushort xCoord, ushort yCoord) 
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.PressScreen(xCoord, yCoord);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}         

		public void SetCaret(bool visible)
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.SetCaret(visible);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}        

        /// <summary>
        /// Indicates if the Test service is installed, licensed, and enabled.
        /// </summary>
        /// <returns>
        /// True if the service is enabled on the device.
        /// </returns>
        public bool IsServiceEnabled()
        {
            // This call passes false to GetProxy, EnableService passes true and DisableService
            // false; keep each operation's flag when adding similar methods.
            var myProxy = GetProxy(false);
            try
            {
                var returnValue = myProxy.IsServiceEnabled();
                ((System.ServiceModel.ICommunicationObject)myProxy).Close();  // release device resources in a timely fashion
                return returnValue;
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();  // release device resources in a timely fashion
                throw;
            }
        }

        public void EnableService()
        {
            var myProxy = GetProxy(true);    // setting SOAP access control (SAC)
            try
            {
                myProxy.EnableService();
                ((System.ServiceModel.ICommunicationObject)myProxy).Close();  // release device resources in a timely fashion
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();  // release device resources in a timely fashion
                throw;
            }
        }

        public void DisableService()
        {
            var myProxy = GetProxy(false);    // clearing SOAP access control (SAC)
            try
            {
                myProxy.DisableService();
                ((System.ServiceModel.ICommunicationObject)myProxy).Close();  // release device resources in a timely fashion
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();  // release device resources in a timely fashion
                throw;
            }
        }

		/// <summary>
		/// The payload container is sent as is, and the service's container is returned without
		/// inspection.
		/// </summary>
		public OXPd.Common.XMLElementContainer GetTestStatistics(OXPd.Common.XMLElementContainer payload)
		{
			var myProxy = GetProxy(true);
			try
			{
				var returnValue = myProxy.GetTestStatistics(payload);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return returnValue;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}
    public OXPd.Common.XMLElementContainer GetTestConfiguration()
    {
      var myProxy = GetProxy(true);
    try
    {
        var returnValue = myProxy.GetTestConfiguration();
        ((System.ServiceModel.ICommunicationObject)myProxy).Close();
        return returnValue;
    }
    catch (System.Exception )
    {
        ((System.ServiceModel.ICommunicationObject)myProxy).Abort();
        throw;
    }
    }
    /// <summary>
    /// appAccessPointId is passed straight through with no client-side validation.
    /// </summary>
    public void LaunchAppAccessPoint(string appAccessPointId)
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.LaunchAppAccessPoint(appAccessPointId);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}
    
    /// <summary>
    /// Counterpart of GetTestConfiguration; the container is sent unchanged and nothing is
    /// returned.
    /// </summary>
    public void SetTestConfiguration(OXPd.Common.XMLElementContainer config)
    {
        var myProxy = GetProxy(true);
    try
    {
        myProxy.SetTestConfiguration(config);
        ((System.ServiceModel.ICommunicationObject)myProxy).Close();
    }
    catch (System.Exception )
    {
        ((System.ServiceModel.ICommunicationObject)myProxy).Abort();
        throw;
    }
    }
	}
}
