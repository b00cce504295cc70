/*
 * Exposes the device's UIConfiguration service through IUIConfigurationProxy, with each method
 * making one SOAP call. Each call takes a new channel from the base class's GetProxy with a flag
 * chosen per operation. It closes the channel on success, or aborts it and rethrows on failure.
 * Message-contract operations wrap arguments in a request object, reject a null response and
 * return its Result member. The discovered feature stored at construction lets ReleaseUIContext
 * choose its GetProxy flag from the device's minor revision. A string overload of ReserveUIContext
 * builds the browser target itself.
 */
namespace OXPd.Helpers
{
	using OXPd.Common;
	using OXPd.Domain.ServiceDiscovery;
	using OXPd.Service.UIConfiguration;



	/// <summary>
	/// Represents a strongly typed UIConfiguration service to the OXPd IUIConfigurationService,
	/// using access to the service via SOAP messaging.
	/// </summary>
	/// <remarks>Additional methods can be added in this class. This class is referenced by the 
	/// reflection code.</remarks>
	internal class UIConfigurationSoapProxy : SoapProxy<IUIConfigurationService>, IUIConfigurationProxy
	{
		/// <summary>
		/// Feature from service discovery including minorRevision.
		/// </summary>
		DiscoveredFeature discoveredFeature;

		/// <summary>
		/// Leaves discoveredFeature null, and ReleaseUIContext reads that field, so only instances
		/// built with the five-argument constructor can release a context.
		/// </summary>
		public UIConfigurationSoapProxy(string hostname, string username, string adminPassword, 
			string resourceUri) : base(hostname, username, adminPassword, resourceUri)
		{
			// 655360-byte receive limit; both constructors set the same value.
			MaxReceivedMessageSize = 655360L; // constant size for HP MFPs
		}

		public UIConfigurationSoapProxy(string hostname, string username, string adminPassword, 
			string resourceUri, DiscoveredFeature discoveredFeature) : base(hostname, username, adminPassword, 
			resourceUri)
		{
			// UIConfigurationProxyFactory uses this constructor; the feature is kept for
			// ReleaseUIContext's revision check.
			this.discoveredFeature = discoveredFeature;
			MaxReceivedMessageSize = 655360L; // constant size for HP MFPs
		}

		/// <summary>
		/// The name this proxy hands to the SoapProxy base for its service.
		/// </summary>
		protected override string GetServiceName()
		{
			return "UIConfigurationService";
		}


		//--- IUIConfigurationService methods ------------------------------------------------------------        

		public void EndUserSession(string uiContextId) 
		{
			// Shared pattern for every method below: channel from GetProxy, one call, Close on
			// success, and on any exception, including one from Close, Abort followed by a rethrow
			// that keeps the stack trace.
			var myProxy = GetProxy(false);
			try
			{
				myProxy.EndUserSession(uiContextId);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		public ApplicationAccessPoint [] GetApplicationAccessPoints(string languageCode)
		{
			var myProxy = GetProxy(true);
			try
			{
				// Message-contract operation: the language code travels inside the request, and
				// the array comes back in GetApplicationAccessPointsResult.
				GetApplicationAccessPointsRequest request = new GetApplicationAccessPointsRequest();
				request.languageCode = languageCode;
				// The response is checked only after Close. A null response raises an exception
				// that reaches the catch block, where Abort on the already closed channel has no
				// effect, and the exception is rethrown.
				GetApplicationAccessPointsResponse response = myProxy.GetApplicationAccessPoints(request);

				((System.ServiceModel.ICommunicationObject)myProxy).Close();

				// If the service did not throw a fault but returned a null response, we check for that here.
				if (response == null)
					throw new System.Exception("response is null");

				return response.GetApplicationAccessPointsResult;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// Returns the configuration object exactly as the service gave it; SetBrowserConfiguration
		/// sends one back.
		/// </summary>
		public BrowserConfiguration GetBrowserConfiguration()
		{
			var myProxy = GetProxy(true);
			try
			{
				BrowserConfiguration returnValue = myProxy.GetBrowserConfiguration();
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return returnValue;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}        
        
		public string GetCurrentLanguage()
		{
			var myProxy = GetProxy(false);
			try
			{
				var returnValue = myProxy.GetCurrentLanguage();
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
		/// Same request/response shape with an empty request; the localized strings come from
		/// GetCustomMessageResult.
		/// </summary>
		public OXPd.Common.LocalizedString [] GetCustomMessage()
		{
			var myProxy = GetProxy(true);
			try
			{
				GetCustomMessageRequest request = new GetCustomMessageRequest();
				GetCustomMessageResponse response = myProxy.GetCustomMessage(request);

				((System.ServiceModel.ICommunicationObject)myProxy).Close();

				// If the service did not throw a fault but returned a null response, we check for that here.
				if (response == null)
					throw new System.Exception("response is null");

				return response.GetCustomMessageResult;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}        

		/// <summary>
		/// Homescreen messages use the plain operation form, with no request or response wrapper.
		/// </summary>
		public HomescreenMessage GetHomescreenMessage()
		{
			var myProxy = GetProxy(true);
			try
			{
				HomescreenMessage returnValue = myProxy.GetHomescreenMessage();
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
		/// Plain operation with no wrapper, so a null result from the service is returned as is;
		/// only the wrapped calls reject a null response.
		/// </summary>
		public TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId)
		{
			var myProxy = GetProxy(true);
			try
			{
				var result = myProxy.GetTopLevelButtonRecord(buttonId);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return result;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}        

		/// <summary>
		/// Returns the button records through the wrapped form; an empty request object is still
		/// required.
		/// </summary>
		public TopLevelButtonRecord [] GetTopLevelButtonRecords()
		{
			var myProxy = GetProxy(true);
			try
			{
				GetTopLevelButtonRecordsRequest request = new GetTopLevelButtonRecordsRequest();
				GetTopLevelButtonRecordsResponse response = myProxy.GetTopLevelButtonRecords(request);

				((System.ServiceModel.ICommunicationObject)myProxy).Close();

				// If the service did not throw a fault but returned a null response, we check for that here.
				if (response == null)
					throw new System.Exception("response is null");

				return response.GetTopLevelButtonRecordsResult;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// The attribute list comes back as key/value pairs through the wrapped form, with false
		/// passed to GetProxy.
		/// </summary>
		public KeyValuePair [] GetUIAttributes() 
		{
			var myProxy = GetProxy(false);
			try
			{
				GetUIAttributesRequest request = new GetUIAttributesRequest();
				GetUIAttributesResponse response = myProxy.GetUIAttributes(request);

				((System.ServiceModel.ICommunicationObject)myProxy).Close();

				// If the service did not throw a fault but returned a null response, we check for that here.
				if (response == null)
					throw new System.Exception("response is null");

				return response.GetUIAttributesResult;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}         

		public UIProfile GetUIProfile() 
		{
			var myProxy = GetProxy(true);
			try
			{
				UIProfile returnValue = myProxy.GetUIProfile();
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return returnValue;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		public void RegisterTopLevelButton(TopLevelButtonRecord topLevelButtonRecord)
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.RegisterTopLevelButton(topLevelButtonRecord);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		public void ReleaseUIContext(string uiContextId) 
		{
			// Flag choice: a null minorRevision, or "1.0", "1.1" or "1.2", gives GetProxy(true);
			// any other value, such as "1.3" or "2.0", gives GetProxy(false). Equals compares
			// exactly, so "1.10" or " 1.1" also get false. discoveredFeature must be non-null
			// here.
			IUIConfigurationService myProxy = discoveredFeature.minorRevision == null? 
				GetProxy(true) : 
				discoveredFeature.minorRevision.Equals("1.0") || 
				discoveredFeature.minorRevision.Equals("1.1") ||
				discoveredFeature.minorRevision.Equals("1.2") ?
				GetProxy(true) :
				GetProxy(false);
			try
			{
				myProxy.ReleaseUIContext(uiContextId);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// Reserves a UI context for the given browser target and returns the device's uiContextId
		/// string.
		/// </summary>
		public string ReserveUIContext(BrowserTarget browserTarget)
		{
			var myProxy = GetProxy(true);
			try
			{
				string returnValue = myProxy.ReserveUIContext(browserTarget);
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
		/// Allows reservation of the UI in browser mode by just passing the web application URI, rather than
		/// by building up a BrowserTarget object.
		/// </summary>
		/// <param name="webApplicationUri">URI to the registered web application to be shown on the device glass</param>
		/// <returns>uiContextId that can be used for launching UI.</returns>
		public string ReserveUIContext(string webApplicationUri)
		{
			// Builds a minimal target around the URI: Plain binding, null credentials and a null
			// initialPostQueryFormatString. The URI is not checked and goes to the device
			// unchanged, even when null.
			var myProxy = GetProxy(true);
            BrowserTarget browserTarget = new BrowserTarget();
            browserTarget.initialPostQueryFormatString = null;
            browserTarget.webApplication = new WebResource();
            browserTarget.webApplication.binding = OXPd.Common.Binding.Plain; // not authenticated
            browserTarget.webApplication.networkCredentials = null;
            browserTarget.webApplication.uri = webApplicationUri;
			try
			{
				// From here the call matches the BrowserTarget overload.
				string returnValue = myProxy.ReserveUIContext(browserTarget);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
				return returnValue;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
        }

		public void SetBrowserConfiguration(BrowserConfiguration browserConfiguration)
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.SetBrowserConfiguration(browserConfiguration);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// The localized strings are wrapped in SetCustomMessageRequest; nothing is returned.
		/// </summary>
		public void SetCustomMessage(LocalizedString [] message) 
		{
			var myProxy = GetProxy(true);
			try
			{
				SetCustomMessageRequest request = new SetCustomMessageRequest();
				request.message = message;
				myProxy.SetCustomMessage(request);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}         

		public void SetHomescreenMessage(HomescreenMessage message)
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.SetHomescreenMessage(message);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// Removes by id only; the client passes the id on without checking it.
		/// </summary>
		public void UnregisterTopLevelButton(string buttonId)
		{
			var myProxy = GetProxy(true);
			try
			{
				myProxy.UnregisterTopLevelButton(buttonId);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
		}

		/// <summary>
		/// Same wrapped shape and null-response check as GetUIAttributes, also with false passed to
		/// GetProxy.
		/// </summary>
		public KeyValuePair [] GetConfigurableUIAttributes()
		{
			var myProxy = GetProxy(false);
			try
			{
				GetConfigurableUIAttributesRequest request = new GetConfigurableUIAttributesRequest();
				GetConfigurableUIAttributesResponse response = myProxy.GetConfigurableUIAttributes(request);

				((System.ServiceModel.ICommunicationObject)myProxy).Close();

				// If the service did not throw a fault but returned a null response, we check for that here.
				if (response == null)
					throw new System.Exception("response is null");

				return response.GetConfigurableUIAttributesResult;
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
        }

		/// <summary>
		/// The signed message is forwarded unchanged and the device's RemoteReserveResponse is
		/// returned; no signing or verification happens in this class.
		/// </summary>
		public RemoteReserveResponse ReserveRemoteUIContext(SignedMessage signedMessage)
		{
			var myProxy = GetProxy(false);
			try
			{
				RemoteReserveResponse returnValue = myProxy.ReserveRemoteUIContext(signedMessage);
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
		/// Returns nothing; the caller learns of failure only through an exception from the call or
		/// from Close.
		/// </summary>
		public void ResetUIInactivityTimer(string uiContextId)
		{
			var myProxy = GetProxy(false);
			try
			{
				myProxy.ResetUIInactivityTimer(uiContextId);
				((System.ServiceModel.ICommunicationObject)myProxy).Close();
			}
			catch (System.Exception )
			{
				((System.ServiceModel.ICommunicationObject)myProxy).Abort();
				throw;
			}
        }

        /// <summary>
        /// Counterpart of GetDefaultApplication; both pass true to GetProxy.
        /// </summary>
        public void SetDefaultApplication(string applicationId)
        {
            var myProxy = GetProxy(true);
            try
            {
                myProxy.SetDefaultApplication(applicationId);
                ((System.ServiceModel.ICommunicationObject)myProxy).Close();
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();
                throw;
            }
        }

        public string GetDefaultApplication()
        {
            var myProxy = GetProxy(true);
            try
            {
                var returnValue = myProxy.GetDefaultApplication();
                ((System.ServiceModel.ICommunicationObject)myProxy).Close();
                return returnValue;
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();
                throw;
            }
        }

        /// <summary>
        /// Sends one FailureBehavior; reads come in a per-application form and a full-list form
        /// below.
        /// </summary>
        public void SetApplicationFailureBehavior(FailureBehavior failureBehavior)
        {
            var myProxy = GetProxy(true);
            try
            {
                myProxy.SetApplicationFailureBehavior(failureBehavior);
                ((System.ServiceModel.ICommunicationObject)myProxy).Close();
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();
                throw;
            }
        }

        public FailureBehavior GetApplicationFailureBehavior(string applicationId)
        {
            var myProxy = GetProxy(true);
            try
            {
                var returnValue = myProxy.GetApplicationFailureBehavior(applicationId);
                ((System.ServiceModel.ICommunicationObject)myProxy).Close();
                return returnValue;
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();
                throw;
            }
        }

        public FailureBehavior[] GetApplicationFailureBehaviors()
        {
            var myProxy = GetProxy(true);
            try
            {
                // Reads the full list through the wrapped request, with the same null-response
                // check as the other wrapped reads.
                GetApplicationFailureBehaviorsRequest request = new GetApplicationFailureBehaviorsRequest();
                GetApplicationFailureBehaviorsResponse response = myProxy.GetApplicationFailureBehaviors(request);

                ((System.ServiceModel.ICommunicationObject)myProxy).Close();

                // If the service did not throw a fault but returned a null response, we check for that here.
                if (response == null)
                    throw new System.Exception("response is null");

                return response.GetApplicationFailureBehaviorsResult;
            }
            catch (System.Exception)
            {
                ((System.ServiceModel.ICommunicationObject)myProxy).Abort();
                throw;
            }
        }        
    }
}
