/*
 * Builds a SOAP client for the copy service in a device's discovery tree and wraps its job, option
 * and status operations as blocking methods. The factory rejects a null user name, looks up the
 * feature by a fixed type and revision, and constructs CopySoapProxy from the feature's URI. Each
 * remote method gets a channel with GetProxy(false), makes one call, closes on success, and aborts
 * then rethrows on failure. Job ids returned by StartCopyJob and ReleaseCopyJob are not kept here,
 * so callers hold them for calls that take a copyJobId. GetDefaultCopyOptions also fills unset
 * watermark fields before returning.
 */
using OXPd.Common;
using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.Copy;
using System;
using System.ServiceModel;

namespace OXPd.Helpers
{
    #region Copy Proxy

    #region Proxy Factory

    /// <summary>
    /// CopyProxyFactory Proxy Factory.
    /// <para>
    /// Use this class to create an Copy proxy.
    /// </para>
    /// </summary>
    public class CopyProxyFactory : ProxyFactory<ICopyProxy>
    {
        /// <summary>
        /// Create an instance of the Copy proxy.
        /// </summary>
        public override ICopyProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            // Checked before the lookup, so a null user name throws even if the tree is null.
            if (username == null)
            {
                throw new ArgumentNullException(nameof(username));
            }

            ICopyProxy proxy = null;
            const string resourceType = "OXPd:Copy";
            const string revision = "http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04";

            if (discoveryTree != null)
            {
                DiscoveredFeature copyProxy = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if (copyProxy != null)
                {
                    // A feature with no resource URI throws NotSupportedException rather than the
                    // not-found exception.
                    if (copyProxy.resourceUri == null)
                    {
                        throw new NotSupportedException("CopyRestProxy is not supported");
                    }
                    proxy = new CopySoapProxy(hostname, username, adminPassword, copyProxy.resourceUri);
                }
            }

            // Null when the tree was null or had no feature for this type and revision.
            if (proxy == null)
            {
                throw new ServiceNotFoundInDiscoveryTreeException(resourceType, revision);
            }

            return proxy;
        }

    }

    #endregion

    #region Soap Proxy

    /// <summary>
    /// Soap proxy to Copy.
    /// </summary>
    internal class CopySoapProxy : SoapProxy<ICopyService>, ICopyProxy
    {
        public CopySoapProxy(string hostname, string username, string adminPassword, string resourceUri)
            : base(hostname, username, adminPassword, resourceUri)
        {
            // Receive limit is 65536 × 10 = 655,360 bytes, set before any channel is requested.
            MaxReceivedMessageSize = 65536 * 10;
        }

        protected override string GetServiceName()
        {
            const string serviceName = "CopyService";
            return serviceName;
        }

        #region ICopyProxy Impelmentation

        /// <summary>
        /// Answered locally, with no service call; SOAP 1.2 is the only binding listed.
        /// </summary>
        public OXPd.Common.Binding[] GetSupportedCallbackBindings()
        {
            return new Binding[]
            {
                Binding.Soap12
            };
        }

        public void CancelCopyJob(string uiContextId, string scanJobId)
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                // The parameter named scanJobId is forwarded as the service's second argument,
                // unchanged.
                proxy.CancelCopyJob(uiContextId, scanJobId);
                // Close sits inside the try, so a close failure also reaches Abort.
                proxy.Close();
            }
            catch (Exception)
            {
                // Abort avoids the graceful close, which throws again on a faulted channel; the
                // bare throw keeps the original exception.
                proxy.Abort();
                throw;
            }
        }

        public CopyOptionsProfile GetCopyOptionsProfile()
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                // Returned exactly as received; unlike GetDefaultCopyOptions, no defaults are
                // filled in here.
                var response = proxy.GetCopyOptionsProfile();

           
                proxy.Close();

                return response;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public CopyOptions GetDefaultCopyOptions()
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                var response = proxy.GetDefaultCopyOptions();

                // Only null fields are replaced, and values the device sent are kept. For example,
                // a reply with font "Courier" and no text comes back with "Courier", empty text,
                // "Gray" background and "Black" text colour. The defaults are applied before
                // Close, so all of this work stays inside the try.
                if (response.watermarkBackgroundColor == null)
                {
                    response.watermarkBackgroundColor = "Gray";
                }

                if (response.watermarkFont == null)
                {
                    response.watermarkFont = "LetterGothic";
                }

                if (response.watermarkText == null)
                {
                    // Missing text becomes an empty string, not null, so callers can use it
                    // without a null check.
                    response.watermarkText = "";
                }

                if (response.watermarkTextColor == null)
                {
                    response.watermarkTextColor = "Black";
                }

                proxy.Close();

                return response;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public CopyJobStatus GetCopyJobStatus(string copyJobId)
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                var response = proxy.GetCopyJobStatus(copyJobId);
                proxy.Close();
                return response;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public DeviceStatus GetDeviceStatus()
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                var response = proxy.GetDeviceStatus();
                proxy.Close();
                return response;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public string StartCopyJob(string uiContextId, string serverContextId, CopyTicket copyTicket, bool validate)
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                // The validate flag and ticket pass through unchanged, and the returned job id is
                // handed straight back.
                string copyJobId= proxy.StartCopyJob(uiContextId, serverContextId, copyTicket, validate);
                proxy.Close();
                return copyJobId;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public CopyTicketValidation ValidateCopyTicket(CopyTicket copyTicket)
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                // Returns the service's validation result for the ticket; this method does not
                // start a job.
                CopyTicketValidation validationTicketResponse = proxy.ValidateCopyTicket(copyTicket);
                proxy.Close();
                return validationTicketResponse;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public string ReleaseCopyJob(string uiContextId, string serverContextId, ReleaseCopyTicket releaseCopyTicket)
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                string copyJobId = proxy.ReleaseCopyJob(uiContextId, serverContextId, releaseCopyTicket);
                proxy.Close();
                return copyJobId;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void DeleteStoredCopyJob(string uiContextId, string copyJobId, string storeJobPassword)
        {
            ICopyService proxy = GetProxy(false);
            try
            {
                // The stored job password is forwarded as given, together with the UI context and
                // job id.
                proxy.DeleteStoredCopyJob(uiContextId, copyJobId, storeJobPassword);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public StoredCopyJob[] EnumerateStoredCopyJobs(string uiContextId)
        {
            // The request wrapper is built before the channel, from the UI context id alone.
            var request = new EnumerateStoredCopyJobsRequest(uiContextId);
            ICopyService proxy = GetProxy(false);
            try
            {
                var response = proxy.EnumerateStoredCopyJobs(request);

                proxy.Close();

                // The result array is read from the response wrapper and returned as sent.
                return response.EnumerateStoredCopyJobsResult;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
