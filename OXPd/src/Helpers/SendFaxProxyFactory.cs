/*
 * Resolves the SendFax feature from the discovery tree at a single preferred revision and returns
 * a SendFaxSoapProxy for its resource URI. A null tree or no match throws
 * ServiceNotFoundInDiscoveryTreeException, and a match without a resource URI throws
 * NotSupportedException.
 */
using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.SendFax;
using System;

namespace OXPd.Helpers
{
   /// <summary>
   /// A simple factory for SendFax proxy that looks for the interface in the discovery tree.
   /// </summary>
   public class SendFaxProxyFactory : ProxyFactory<ISendFaxProxy>
   {
      public override ISendFaxProxy CreateProxy( OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword )
      {
         // Only username is checked here. A null hostname fails later in the SoapProxy
         // constructor, and since SendFaxSoapProxy makes only guest calls, it never reads
         // adminPassword.
         if( username == null )
         {
            throw new ArgumentNullException( "username" );
         }

         ISendFaxProxy proxy = null;

         string resourceType = "OXPd:SendFax";
         string preferredRevision = "http://www.hp.com/schemas/imaging/OXPd/service/sendfax/2018/03/19";

         if( discoveryTree != null )
         {
            var discoveredFeature = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision( resourceType, preferredRevision );

            if( discoveredFeature != null )
            {
               if( discoveredFeature.resourceUri == null )
               {
                  throw new NotSupportedException( "SendFaxRestProxy is not supported" );
               }
               else
               {
                  proxy = new SendFaxSoapProxy( hostname, username, adminPassword, discoveredFeature.resourceUri );
               }
            }
         }

         if( proxy == null )
         {
            throw new ServiceNotFoundInDiscoveryTreeException( resourceType, preferredRevision );
         }

         return proxy;
      }
   }
}
