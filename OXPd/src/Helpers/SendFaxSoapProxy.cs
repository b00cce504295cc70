/*
 * Forwards each ISendFaxProxy call to the device's SendFax SOAP service over a guest channel from
 * the SoapProxy base. The channel is closed after a successful reply, or aborted and the exception
 * rethrown. Every method uses the same guest user and empty password, so the base reuses one
 * channel factory rather than rebuilding it.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using OXPd.Common;
using OXPd.Service.SendFax;

namespace OXPd.Helpers
{
   internal class SendFaxSoapProxy : SoapProxy<ISendFaxService>, ISendFaxProxy
   {
      public SendFaxSoapProxy( string hostname, string username, string adminPassword, string resourceUri )
         : base( hostname, username, adminPassword, resourceUri )
      {
         // Raises this service's reply limit to 655360 bytes; GetProxy copies any nonzero value
         // onto the transport when it builds the factory.
         MaxReceivedMessageSize = 655360;
      }

      protected override string GetServiceName()
      {
         return "SendFaxService";
      }

      /// <summary>
      /// SOAP 1.2 is the only callback binding offered, matching the message version the outgoing
      /// calls use.
      /// </summary>
      public OXPd.Common.Binding[] GetSupportedCallbackBindings()
      {
         return new OXPd.Common.Binding[] { OXPd.Common.Binding.Soap12 };
      }

      /// <summary>
      /// Returns nothing, so success means only that the service call did not throw.
      /// </summary>
      public void CancelSendFaxJob( string uiContextId, string sendFaxJobId )
      {
         ISendFaxService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            serviceProxy.CancelSendFaxJob( uiContextId, sendFaxJobId );
            serviceProxy.Close();
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public SendFaxOptions GetDefaultSendFaxOptions()
      {
         ISendFaxService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetDefaultSendFaxOptions();
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public DeviceStatus GetDeviceStatus()
      {
         ISendFaxService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetDeviceStatus();
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      /// <summary>
      /// sendFaxJobId goes to the service without a local null or empty check.
      /// </summary>
      public SendFaxJobStatus GetSendFaxJobStatus( string sendFaxJobId )
      {
         ISendFaxService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetSendFaxJobStatus( sendFaxJobId );
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      public SendFaxOptionsProfile GetSendFaxOptionsProfile()
      {
         ISendFaxService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetSendFaxOptionsProfile();
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      /// <summary>
      /// uiContextId, serverContextId and the ticket are forwarded unchanged, and the service's
      /// string reply is returned without checks.
      /// </summary>
      public string StartSendFaxJob( string uiContextId, string serverContextId, SendFaxTicket faxTicket )
      {
         ISendFaxService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.StartSendFaxJob( uiContextId, serverContextId, faxTicket );
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      /// <summary>
      /// Validation is its own round trip, separate from StartSendFaxJob; this class keeps no
      /// record of a ticket that passed.
      /// </summary>
      public SendFaxTicketValidation ValidateSendFaxTicket( SendFaxTicket sendFaxTicket )
      {
         ISendFaxService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.ValidateSendFaxTicket( sendFaxTicket );
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }
   }
}
