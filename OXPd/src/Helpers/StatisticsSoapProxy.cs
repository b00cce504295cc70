/*
 * Forwards statistics operations to the device's statistics SOAP service. It uses admin
 * credentials for everything except the job list, which runs as guest. Each call opens a channel
 * through the SoapProxy base, closes it on success, and aborts and rethrows on failure. The list
 * calls wrap a request object and unwrap the array from the response. Switching between GetJobList
 * and the admin calls changes credentials, so the base rebuilds its channel factory.
 */
using OXPd.Common;
using OXPd.Domain.Statistics;
using OXPd.Service.Statistics;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace OXPd.Helpers
{
   internal class StatisticsSoapProxy : SoapProxy<IStatisticsService>, IStatisticsProxy
   {
      public StatisticsSoapProxy( string hostname, string username, string adminPassword, string resourceUri )
         : base( hostname, username, adminPassword, resourceUri )
      {
         // Raised reply limit; GetProxy applies any nonzero value to the transport when building
         // the factory.
         MaxReceivedMessageSize = 655360;
      }

      protected override string GetServiceName()
      {
         return "StatisticsService";
      }

      public OXPd.Common.Binding[] GetSupportedAgentBindings()
      {
         return new OXPd.Common.Binding[] { OXPd.Common.Binding.Soap12 };
      }

      public JobStatisticsData GetJobData( uint ordinal )
      {
         IStatisticsService serviceProxy = GetProxy( AdminCredentials );
         XMLElementContainer result;
         try
         {
            result = serviceProxy.GetJobData( ordinal );
            serviceProxy.Close();
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }

         // This null check runs after the channel is closed and outside the try, so a null reply
         // throws without an Abort and never reaches the translator.
         if( result == null )
         {
            throw new Exception( "response is null" );
         }

         // StatisticsTranslator.ToOXPdJobStatisticsData takes the raw XML container reply, and its
         // JobStatisticsData result is what the caller receives.
         return StatisticsTranslator.ToOXPdJobStatisticsData( result );
      }

      public JobIdByOrdinal[] GetJobList()
      {
         IStatisticsService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            GetJobListRequest request = new GetJobListRequest();

            GetJobListResponse response = serviceProxy.GetJobList( request );
            serviceProxy.Close();

            // This null check sits inside the try, so its exception also goes through Abort before
            // being rethrown.
            if( response == null )
            {
               throw new Exception( "response is null" );
            }

            // Only the result array is unwrapped, and it is returned without a null or empty
            // check.
            return response.GetJobListResult;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public StatisticsAgentRecord GetStatisticsAgentRecord( string agentId )
      {
         IStatisticsService serviceProxy = GetProxy( AdminCredentials );
         try
         {
            var value = serviceProxy.GetStatisticsAgentRecord( agentId );
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public StatisticsAgentRecord[] GetStatisticsAgentRecords()
      {
         IStatisticsService serviceProxy = GetProxy( AdminCredentials );
         try
         {
            var request = new GetStatisticsAgentRecordsRequest();
            var response = serviceProxy.GetStatisticsAgentRecords( request );
            serviceProxy.Close();
            if( response == null )
            {
               throw new Exception( "response is null" );
            }

            return response.GetStatisticsAgentRecordsResult;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public void RegisterStatisticsAgent( StatisticsAgentRecord statsAgentRecord )
      {
         IStatisticsService serviceProxy = GetProxy( AdminCredentials );
         try
         {
            serviceProxy.RegisterStatisticsAgent( statsAgentRecord );
            serviceProxy.Close();
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public void UnregisterStatisticsAgent( string agentId )
      {
         IStatisticsService serviceProxy = GetProxy( AdminCredentials );
         try
         {
            serviceProxy.UnregisterStatisticsAgent( agentId );
            serviceProxy.Close();
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      /// <summary>
      /// Runs with admin credentials like the other agent calls; it returns nothing, so success
      /// means only that no exception was thrown.
      /// </summary>
      public void UnregisterAllCriticalStatisticsAgents()
      {
         IStatisticsService serviceProxy = GetProxy( AdminCredentials );
         try
         {
            serviceProxy.UnregisterAllCriticalStatisticsAgents();
            serviceProxy.Close();
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }
   }
}
