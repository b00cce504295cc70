/*
 * Builds an IScanProxy by looking up the scan feature in the discovery tree at one fixed revision
 * and wrapping its resource URI in a ScanSoapProxy. Every path that produces no proxy ends in an
 * exception, so the method never returns null.
 */
using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.Scan;
using System;

namespace OXPd.Helpers
{
   /// <summary>
   /// A simple factory for scan proxy that looks for the interface in the discovery tree.
   /// </summary>
   public class ScanProxyFactory : ProxyFactory<IScanProxy>
   {
      public override IScanProxy CreateProxy( OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword )
      {
         if( username == null )
         {
            throw new ArgumentNullException( "username" );
         }

         IScanProxy proxy = null;

         string resourceType = "OXPd:Scan";
         string preferredRevision = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14";

         if( discoveryTree != null )
         {
            var discoveredFeature = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision( resourceType, preferredRevision );

            if( discoveredFeature != null )
            {
               // A discovered feature with no resource URI has no SOAP endpoint to target. Only
               // the SOAP proxy exists, so this case is reported as unsupported rather than as not
               // found.
               if( discoveredFeature.resourceUri == null )
               {
                  throw new NotSupportedException( "ScanRestProxy is not supported" );
               }
               else
               {
                  proxy = new ScanSoapProxy( hostname, username, adminPassword, discoveredFeature.resourceUri );
               }
            }
         }

         if( proxy == null )
         {
            // Reached when the tree is null or the lookup by type and revision finds nothing.
            throw new ServiceNotFoundInDiscoveryTreeException( resourceType, preferredRevision );
         }

         return proxy;
      }
   }
}
