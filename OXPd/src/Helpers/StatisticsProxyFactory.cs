using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.Statistics;
using System;

namespace OXPd.Helpers
{
   public class StatisticsProxyFactory : ProxyFactory<IStatisticsProxy>
   {
      /// <summary>
      /// Builds a statistics client only for this exact revision of the service in the discovery
      /// tree; otherwise it throws.
      /// </summary>
      public override IStatisticsProxy CreateProxy( OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword )
      {
         // Only the username is checked here; a null hostname fails later when the endpoint
         // address is built.
         if( username == null )
         {
            throw new ArgumentNullException( "username" );
         }

         IStatisticsProxy proxy = null;

         string resourceType = "OXPd:Statistics";
         string preferredRevision = "http://www.hp.com/schemas/imaging/OXPd/service/statistics/2014/06/26";

         if( discoveryTree != null )
         {
            var discoveredFeature = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision( resourceType, preferredRevision );

            if( discoveredFeature != null )
            {
               // A discovered feature with no resource URI cannot be served by a SOAP client, so
               // it is reported as unsupported.
               if( discoveredFeature.resourceUri == null )
               {
                  throw new NotSupportedException( "StatisticsRestProxy is not supported" );
               }
               else
               {
                  proxy = new StatisticsSoapProxy( hostname, username, adminPassword, discoveredFeature.resourceUri );
               }
            }
         }

         // Reached with a null tree or no matching feature; both are reported as a missing
         // service.
         if( proxy == null )
         {
            throw new ServiceNotFoundInDiscoveryTreeException( resourceType, preferredRevision );
         }

         return proxy;
      }
   }
}
