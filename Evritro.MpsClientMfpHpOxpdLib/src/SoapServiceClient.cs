namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    using System;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Security;

    /// <summary>
    /// Base class for service clients that communicate with Web services via SOAP.
    /// </summary>
    public abstract class SoapServiceClient<TService> : IDisposable
    {
        /// <summary>
        /// The channel factory that is wrapped by this client.
        /// </summary>
        private ChannelFactory<TService> _channelFactory;

        /// <summary>
        /// The maximum size of a response received from the service.
        /// </summary>
        private long _maxReceivedMessageSize;

        /// <summary>
        /// The timeout, in minutes, for sending to the service.
        /// </summary>
        private int _sendTimeoutInMinutes;

        /// <summary>
        /// The URI of the service.
        /// </summary>
        private string _serviceUri;

        /// <summary>
        /// The service certificate authentication.
        /// </summary>
        private X509ServiceCertificateAuthentication _serviceCertificateAuthentication;

        /// <summary>
        /// Gets a value indicating the name of the WCF binding to use.
        /// </summary>
        /// <returns>The name of the WCF binding to use.</returns>
        protected abstract string GetServiceName();
		/// <summary>
		/// Gets or sets the maximum size of a response received from the service.
		/// </summary>
		public long MaxReceivedMessageSize
		{
			get { return _maxReceivedMessageSize; }
			set { _maxReceivedMessageSize = value; }
		}

        /// <summary>
        /// Gets or sets the timeout, in minutes, for sending to the service.
        /// </summary>
        public int SendTimeoutInMinutes
        {
            get { return _sendTimeoutInMinutes; }
            set { _sendTimeoutInMinutes = value; }
        }

        /// <summary>
        /// Gets the URI of the service.
        /// </summary>
        public string ServiceUri
        {
            get { return _serviceUri; }
        }
		/// <summary>
		/// Gets or sets the service certificate authentication
		/// </summary>
		public X509ServiceCertificateAuthentication ServiceCertificateAuthentication
		{
			get { return _serviceCertificateAuthentication; }
			set { _serviceCertificateAuthentication = value; }
		}
        

        /// <summary>
        /// Constructor.
        /// </summary>
        public SoapServiceClient()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="serviceUri">The URI of the service to use.</param>
        public SoapServiceClient(string serviceUri)
        {
            _serviceUri = serviceUri;
        }

        /// <summary>
        /// These are the credentials the current factory was built with, kept so later calls can
        /// tell when to rebuild it.
        /// </summary>
        private string _currentChannelUsername = string.Empty;
        private string _currentChannelPassword = string.Empty;

        /// <summary>
        /// Gets the proxy for the service.
        /// </summary>
        /// <returns>The proxy to use to communicate with the service.</returns>
        protected TService GetChannelProxy()
        {
            return GetChannelProxy(string.Empty, string.Empty);
        }

        /// <summary>
        /// Gets the proxy for the service.
        /// </summary>
		protected TService GetChannelProxy(string username, string password)
        {
            // Parsed on every call, so a null or malformed URI throws here even while a cached
            // factory exists.
            EndpointAddress serviceEndpointAddress = new EndpointAddress(_serviceUri);
            // The scheme check ignores case; any scheme other than https gets the plain HTTP
            // transport.
            bool isHttpsService = string.Equals(serviceEndpointAddress.Uri.Scheme, "https", StringComparison.InvariantCultureIgnoreCase);
			// The factory is reused across calls and rebuilt only when none exists, the last one
			// faulted, or the credentials differ from those it was built with. The comparison is
			// ordinal, so a change of case alone forces a rebuild.
			if (_channelFactory == null ||
				_channelFactory.State == CommunicationState.Faulted ||
				!string.Equals(username, _currentChannelUsername) ||
				!string.Equals(password, _currentChannelPassword))
            {
                if (_channelFactory != null)
                {
                    // Close can throw on a faulted factory; Abort then tears it down so the
                    // rebuild still goes ahead.
                    try
                    {
                        _channelFactory.Close();
                    }
                    catch (Exception)
                    {
                        _channelFactory.Abort();
                    }
                    // Cleared first, so if building the new factory throws, the next call starts a
                    // fresh rebuild.
                    _channelFactory = null;
                }
				// Stored before the binding is built because the check above compares against them
				// on later calls.
				_currentChannelUsername = username;
				_currentChannelPassword = password;

                // encode as soap 1.2
                TextMessageEncodingBindingElement messageEncodingBindingElement = new TextMessageEncodingBindingElement();
                messageEncodingBindingElement.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;

                // message transport binding (http or https)
                HttpTransportBindingElement messageTransportBindingElement = isHttpsService ? new HttpsTransportBindingElement() : new HttpTransportBindingElement();
                // A null or empty username means anonymous access; any other username sends Basic
                // credentials, even with an empty password.
                messageTransportBindingElement.AuthenticationScheme = string.IsNullOrEmpty(_currentChannelUsername) ? AuthenticationSchemes.Anonymous : AuthenticationSchemes.Basic;
                
                // message size
                if (_maxReceivedMessageSize != 0)
                    messageTransportBindingElement.MaxReceivedMessageSize = _maxReceivedMessageSize;

                // create binding from message encoding binding element and message transport binding element
                CustomBinding binding = new CustomBinding(messageEncodingBindingElement, messageTransportBindingElement);
                binding.Name = GetServiceName();
                // Zero keeps the binding's default send timeout; for example, 5 gives a TimeSpan
                // of 00:05:00.
                if (_sendTimeoutInMinutes != 0)
                    binding.SendTimeout = new TimeSpan(0, 0, _sendTimeoutInMinutes, 0, 0);

                // create the channel factory and the proxy to use
                _channelFactory = new ChannelFactory<TService>(binding, serviceEndpointAddress);

                // Read only during a rebuild, so setting ServiceCertificateAuthentication later
                // takes effect only after the next rebuild.
                // Mono does not implement this setter, so it is set only when a check is given.
                if (ServiceCertificateAuthentication != null)
                    _channelFactory.Credentials.ServiceCertificate.SslCertificateAuthentication = ServiceCertificateAuthentication;

                // set the security for accessing web service client communications.
                if (System.Net.AuthenticationSchemes.Basic == messageTransportBindingElement.AuthenticationScheme)
                {
                    _channelFactory.Credentials.UserName.UserName = _currentChannelUsername;
                    _channelFactory.Credentials.UserName.Password = _currentChannelPassword;
                }
            }

            // A new channel is created on every call, even when the factory is reused.
            TService proxy = _channelFactory.CreateChannel();
            var state = ((System.ServiceModel.ICommunicationObject)proxy).State;
            if (state != System.ServiceModel.CommunicationState.Opened || state !=  System.ServiceModel.CommunicationState.Opening)
            {
                ((System.ServiceModel.ICommunicationObject)proxy).Open();
            }

            return proxy;
        }

        /// <summary>
        /// Closes resources.
        /// </summary>
        public void Close()
        {
            // After closing, the client stays usable, because GetChannelProxy builds a new factory
            // when none exists.
            Dispose();
        }

        #region IDisposable Members

        /// <summary>
        /// Releases resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases resources.
        /// </summary>
        /// <param name="disposing">True if disposing.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;

            // Repeated calls return here because the first call leaves the factory null.
            if (_channelFactory == null)
                return;

            try
            {
                _channelFactory.Close();
            }
            catch (Exception)
            {
                _channelFactory.Abort();
            }

            _channelFactory = null;
        }
        #endregion
    }
}
