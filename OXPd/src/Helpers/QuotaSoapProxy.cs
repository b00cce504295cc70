/*
 * Reads and writes the device's quota ProxyConfiguration over SOAP. Both calls take an opened
 * channel from the SoapProxy base using admin credentials, so a null adminPassword fails here. The
 * channel is closed after a successful reply, or aborted and the exception rethrown.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using OXPd.Common;
using OXPd.Service.Quota;

namespace OXPd.Helpers
{
   internal class QuotaSoapProxy : SoapProxy<IQuotaService>, IQuotaProxy
   {
      public QuotaSoapProxy( string hostname, string username, string adminPassword, string resourceUri )
         : base( hostname, username, adminPassword, resourceUri )
      {
         // A nonzero value is copied onto the HTTP transport when GetProxy next builds its channel
         // factory, which raises the reply size limit to 655360 bytes (640 KiB).
         MaxReceivedMessageSize = 655360;
      }

      protected override string GetServiceName()
      {
         return "QuotaService";
      }

      public OXPd.Common.Binding[] GetSupportedAgentBindings()
      {
         return new OXPd.Common.Binding[] { OXPd.Common.Binding.Soap12 };
      }

      public void SetConfiguration( ProxyConfiguration proxy )
      {
         IQuotaService serviceProxy = GetProxy( AdminCredentials );
         try
         {
            serviceProxy.SetConfiguration( proxy );
            serviceProxy.Close();
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public ProxyConfiguration GetConfiguration()
      {
         IQuotaService serviceProxy = GetProxy( AdminCredentials );
         try
         {
            var value = serviceProxy.GetConfiguration();
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }
   } // class
} // namespace
