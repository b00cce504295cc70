/*
 * Exposes the device scan service, including its numbered 2 and 3 variants, through IScanProxy.
 * Every method follows one pattern: it gets an opened guest channel from the SoapProxy base, makes
 * a single service call, and closes the channel on success. On any exception it aborts the channel
 * and rethrows. All calls share the same guest user and empty password, so the base reuses one
 * channel factory across them. No reply size or send timeout is set, so the WCF transport and
 * binding defaults apply.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using OXPd.Common;
using OXPd.Service.Scan;

namespace OXPd.Helpers
{
   internal class ScanSoapProxy : SoapProxy<IScanService>, IScanProxy
   {
	   /// <summary>
	   /// MaxReceivedMessageSize stays at zero, which GetProxy treats as keeping the transport
	   /// default, unlike the quota, fax and statistics proxies.
	   /// </summary>
	   public ScanSoapProxy( string hostname, string username, string adminPassword, string resourceUri )
         : base( hostname, username, adminPassword, resourceUri )
	   {
	   }

      protected override string GetServiceName()
      {
         return "ScanService";
      }

      /// <summary>
      /// Reports SOAP 1.2 as the only callback binding, the same version as the Soap12 message
      /// encoding GetProxy configures for outgoing calls.
      /// </summary>
      public OXPd.Common.Binding[] GetSupportedCallbackBindings()
      {
         return new OXPd.Common.Binding[] { OXPd.Common.Binding.Soap12 };
      }

      #region Implement ScanService interface

      /// <summary>
      /// The catch uses Abort rather than Close because Close on a faulted channel throws again and
      /// would hide the original error; throw; keeps the original stack trace.
      /// </summary>
      public void CancelScanJob( string uiContextId, string scanJobId )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            serviceProxy.CancelScanJob( uiContextId, scanJobId );
            serviceProxy.Close();
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }      

      /// <summary>
      /// Returns the service reply as is, with no null check before it reaches the caller.
      /// </summary>
      public BasicOptionsProfile GetBasicOptionsProfile( TransmissionMode transmissionMode )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetBasicOptionsProfile( transmissionMode );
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
      /// transmissionMode is forwarded with no local validation; the reply is not cached, so each
      /// call is a new round trip.
      /// </summary>
      public BasicOptions GetDefaultBasicOptions( TransmissionMode transmissionMode )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetDefaultBasicOptions( transmissionMode );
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
      /// fileType and colorMode are both passed straight to the service, and the returned
      /// FileOptions is not cached between calls.
      /// </summary>
      public FileOptions GetDefaultFileOptions( FileType fileType, ColorMode colorMode )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetDefaultFileOptions( fileType, colorMode );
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
      /// Keyed by the same file type and color mode pair as GetDefaultFileOptions; each call opens
      /// and closes its own channel from the shared factory.
      /// </summary>
      public FileOptionsProfile GetFileOptionsProfile( FileType fileType, ColorMode colorMode )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetFileOptionsProfile( fileType, colorMode );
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
      /// scanJobId goes to the service without any null or empty check.
      /// </summary>
      public ScanJobStatus GetScanJobStatus( string scanJobId )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetScanJobStatus( scanJobId );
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
      /// Takes no arguments; the whole status comes back from one guest call.
      /// </summary>
      public ScannerStatus GetScannerStatus()
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetScannerStatus();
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
      /// The profile is fetched fresh on every call rather than held by this class.
      /// </summary>
      public TransmissionModeProfile GetTransmissionModeProfile()
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.GetTransmissionModeProfile();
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
      /// The string reply from the service is returned unchecked.
      /// </summary>
      public string StartScanJob( string uiContextId, string serverContextId, ScanTicket scanTicket )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.StartScanJob( uiContextId, serverContextId, scanTicket );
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
      /// Validation is a separate round trip from StartScanJob; this class keeps no record of a
      /// ticket that passed.
      /// </summary>
      public ScanTicketValidation ValidateScanTicket( ScanTicket scanTicket )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.ValidateScanTicket( scanTicket );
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
      /// Passes false directly instead of GuestCredentials. The constant is false, so the guest
      /// user and password are identical and the cached factory is reused.
      /// </summary>
      public BasicOptionsProfile2 GetBasicOptionsProfile2( TransmissionMode transmissionMode )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.GetBasicOptionsProfile2( transmissionMode );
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
      /// Same literal false as GetBasicOptionsProfile2, so this call also runs as guest.
      /// </summary>
      public BasicOptions2 GetDefaultBasicOptions2( TransmissionMode transmissionMode )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.GetDefaultBasicOptions2( transmissionMode );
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
      /// Same flow as StartScanJob, but with a ScanTicket2 and the named GuestCredentials constant.
      /// </summary>
      public string StartScanJob2( string uiContextId, string serverContextId, ScanTicket2 scanTicket )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.StartScanJob2( uiContextId, serverContextId, scanTicket );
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
      /// Validates a ScanTicket2 as guest; the result type is the same ScanTicketValidation the
      /// first ticket version returns.
      /// </summary>
      public ScanTicketValidation ValidateScanTicket2( ScanTicket2 scanTicket )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.ValidateScanTicket2( scanTicket );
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
      /// Takes the same arguments as StartScanJob2 and likewise runs as guest; the string reply is
      /// returned unchecked.
      /// </summary>
      public string StartRemoteScanJob2( string uiContextId, string serverContextId, ScanTicket2 scanTicket )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.StartRemoteScanJob2( uiContextId, serverContextId, scanTicket );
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
      /// Third profile variant, keyed by transmission mode and fetched as guest.
      /// </summary>
      public BasicOptionsProfile3 GetBasicOptionsProfile3( TransmissionMode transmissionMode )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.GetBasicOptionsProfile3( transmissionMode );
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
      /// Returns BasicOptions3 from the service unchanged.
      /// </summary>
      public BasicOptions3 GetDefaultBasicOptions3( TransmissionMode transmissionMode )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.GetDefaultBasicOptions3( transmissionMode );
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
      /// Starts a job from a ScanTicket3 using the named guest constant.
      /// </summary>
      public string StartScanJob3( string uiContextId, string serverContextId, ScanTicket3 scanTicket )
      {
         IScanService serviceProxy = GetProxy( GuestCredentials );
         try
         {
            var value = serviceProxy.StartScanJob3( uiContextId, serverContextId, scanTicket );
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
      /// Unlike the earlier validation calls, this returns the separate ScanTicket3Validation type.
      /// </summary>
      public ScanTicket3Validation ValidateScanTicket3( ScanTicket3 scanTicket )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.ValidateScanTicket3( scanTicket );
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
      /// Remote start for a ScanTicket3, also made as guest.
      /// </summary>
      public string StartRemoteScanJob3( string uiContextId, string serverContextId, ScanTicket3 scanTicket )
      {
         IScanService serviceProxy = GetProxy( false );
         try
         {
            var value = serviceProxy.StartRemoteScanJob3( uiContextId, serverContextId, scanTicket );
            serviceProxy.Close();
            return value;
         }
         catch( Exception )
         {
            serviceProxy.Abort();
            throw;
         }
      }

      #endregion
   }
}
