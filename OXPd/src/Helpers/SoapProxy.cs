/*
 * Base for the per-service SOAP proxies. The constructor turns a hostname and resource URI into
 * one endpoint address. GetProxy then builds a WCF ChannelFactory on demand and keeps it until it
 * is closed or the requested credentials change. Subclasses supply the service name and may set
 * MaxReceivedMessageSize or SendTimeoutInMinutes, which take effect only when a factory is next
 * built. Callers own each channel GetProxy returns, while the shared factory is released by Close
 * or Dispose.
 */
using System.ServiceModel.Channels;
using System.Text;
using System;
using System.ServiceModel;

namespace OXPd.Helpers
{
   internal abstract class SoapProxy<T> : IDisposable, IProxy
   {
      private bool disposed = false;
      private ChannelFactory<T> channelFactory = null;

      /// <summary>
      /// Zero means keep the transport default. The value is read only when GetProxy builds a new
      /// factory.
      /// </summary>
      protected long MaxReceivedMessageSize;
      protected int SendTimeoutInMinutes;

      private string hostname;
      private bool useHttp;
      private string username;
      private string adminPassword;
      private string serviceUri;
      private string resourceUri;

      //Use this for non-main binary functions
      protected const bool AdminCredentials = true;
      //USE this for main-binary non-protected functions
      protected const bool GuestCredentials = false;

      protected abstract string GetServiceName();

      /// <summary>
      /// This c'tor is Default Constructor and should NOT be called.
      /// </summary>
      protected SoapProxy()
      {
         throw new Exception( "Creating a SoapProxy with no arguments is not supported" );
      }
      
      public SoapProxy( string hostname, string username, string adminPassword, string resourceUri)
      {
         this.hostname = hostname;
         // The scheme and port come from DeviceUrl (https on port 7627 unless the settings say
         // otherwise).
         this.serviceUri = CreateUri( resourceUri );
         this.username = username;
         this.adminPassword = adminPassword;
         this.resourceUri = resourceUri;

         // An https endpoint does not match, because the fifth character of "https:" is s rather
         // than a colon; GetProxy gives it the HTTPS transport.
         useHttp = this.serviceUri.StartsWith( "http:" );
      }

      public string AdminPassword
      {
         get { return adminPassword; }
         set { adminPassword = value; }
      }

      public string Hostname
      {
         get { return hostname; }
      }

      public string ServiceUri
      {
         get { return serviceUri; }
      }

      /// <summary>
      /// Return a service endpoint selected by the device based on an OXPd resource URI.
      /// </summary>
      private string CreateUri( string resourceUri )
      {
         if( hostname == null )
         {
            throw new Exception( "hostname cannot be null" );
         }

         // Any colon marks the host as an IPv6 literal, which must be bracketed in a URI. A bare
         // literal gets both brackets, one with only a leading [ gets just the closing ], and a
         // fully bracketed one is left alone.
         bool isIPv6 = hostname.Contains( ":" ) ? true : false;

         StringBuilder resultBuilder = new StringBuilder();
         var host = hostname;
         if( isIPv6 && !hostname.StartsWith( "[" ) )
         {
            host = "[" + host;
         }
         if( isIPv6 && !hostname.EndsWith( "]" ) )
         {
            host = host + "]";
         }

         resultBuilder.Append( DeviceUrl.For( host, 7627 ) );

         // An empty or null resourceUri falls back to the fixed OXPd path plus the subclass
         // service name, for example /hp/device/webservices/OXPd/QuotaService.
         if( !String.IsNullOrEmpty( resourceUri ) )
         {
            resultBuilder.Append( resourceUri );
         }
         else
         {
            resultBuilder.Append( "/hp/device/webservices/OXPd/" );
            resultBuilder.Append( GetServiceName() );
         }

         return resultBuilder.ToString();
      }

      /// <summary>
      /// Get a service endpoint proxy.
      /// </summary>
      protected T GetProxy( bool useAdminCredentials )
      {
         // Dispose sets this flag for good, so any call after Close or Dispose fails here.
         if( disposed )
         {
            throw new ObjectDisposedException( "SoapProxy has been disposed; it cannot be reused." );
         }

         var username = GetDeviceUserName( useAdminCredentials );
         var password = GetDevicePassword( useAdminCredentials );

         var endpoint = new EndpointAddress( serviceUri );
         // The factory is reused only while its stored credentials match this call's. Alternating
         // admin and guest calls therefore rebuilds it each time, and a changed AdminPassword
         // takes effect on the next admin call.
         if( channelFactory == null || 
             channelFactory.State == CommunicationState.Closed || 
             channelFactory.Credentials.UserName.UserName != username ||
             channelFactory.Credentials.UserName.Password != password )
         {
            //This needs to be first in case we need to clean the existing factory in below block
            //For device validation it would be better to fail iff  (serviceProxy.State == CommunicationState.Faulted)
            if( channelFactory != null )
            {
               // Close can throw on a faulted factory; Abort then tears it down, so a broken old
               // factory does not stop a new one from being built.
               try
               {
                  channelFactory.Close();
               }
               catch( Exception )
               {
                  channelFactory.Abort();
               }
               channelFactory = null;
            }

            // Inherit the coding of the hosted service
            var coding = new TextMessageEncodingBindingElement();
            coding.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;

            // configure the transport that will be used by the service.
            HttpTransportBindingElement transport = useHttp ? new HttpTransportBindingElement() : new HttpsTransportBindingElement();
            // A null or empty user name sends no credentials. Guest calls still use Basic, because
            // their user name is the non-empty guest.
            transport.AuthenticationScheme = ( username != null && username != "" ) ? System.Net.AuthenticationSchemes.Basic : System.Net.AuthenticationSchemes.Anonymous;

            if( this.MaxReceivedMessageSize != 0 )
            {
               transport.MaxReceivedMessageSize = this.MaxReceivedMessageSize;
            }

            // Create the binding to be created by the service endpoint.
            var binding = new CustomBinding( coding, transport );
            binding.Name = GetServiceName();

            if( this.SendTimeoutInMinutes != 0 )
            {
               binding.SendTimeout = new TimeSpan( 0, 0, this.SendTimeoutInMinutes, 0, 0 );
            }

            // Create the channel factory that will instantiate a proxy.
            this.channelFactory = new ChannelFactory<T>( binding, endpoint );

            if( username != null && username != "" )
            {
               this.channelFactory.Credentials.UserName.UserName = username;
               this.channelFactory.Credentials.UserName.Password = password;
            }
         }

         // Each call gets a new channel that the caller must Close or Abort, while the factory
         // stays here for reuse.
         var proxy = channelFactory.CreateChannel();

         var proxyState = ( ( ICommunicationObject ) proxy ).State;
         if( proxyState != CommunicationState.Opening || proxyState != CommunicationState.Opened )
         {
            ( ( ICommunicationObject ) proxy ).Open();
         }

         return proxy;
      }

      private string GetDeviceUserName( bool useAdminCredentials )
      {
         // Guest calls use the fixed guest user with an empty password and never touch the stored
         // username or adminPassword.
         if( !useAdminCredentials )
         {
            return "guest";
         }
         return username;
      }

      private string GetDevicePassword( bool useAdminCredentials )
      {
         if( !useAdminCredentials )
         {
            return "";
         }
         // Checked only on admin calls, so a proxy built with a null adminPassword still works for
         // guest-only operations.
         if( adminPassword == null )
         {
            throw new Exception( "adminPassword cannot be null" );
         }
         return adminPassword;
      }

      public override string ToString()
      {
         return "[" +
                GetServiceName() + " SoapProxy,hostname=" + hostname + ",uri=" + serviceUri + "]";
      }

      public void Close()
      {
         Dispose();
      }

      public void Dispose()
      {
         Dispose( true );
         GC.SuppressFinalize( this );
      }

      /// <summary>
      /// The flag is set even when disposing is false, so calls to Close or Dispose after the first
      /// do nothing.
      /// </summary>
      protected virtual void Dispose( bool disposing )
      {
         if( !disposed )
         {
            if( disposing )
            {
               // Cleanup managed objects here.
               if( channelFactory != null )
               {
                  try
                  {
                     channelFactory.Close();
                  }
                  catch( Exception )
                  {
                     channelFactory.Abort();
                  }

                  this.adminPassword = null;
                  this.hostname = null;
                  this.serviceUri = null;
                  this.channelFactory = null;
               }
            }
         }
         disposed = true;
      }
   }
}
