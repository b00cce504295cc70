/*
 * Builds a SOAP client for the certificate management service found in a device's discovery tree
 * and wraps its import, remove and export operations. The factory rejects a null user name, looks
 * up the feature by a fixed type and revision, and builds CertificateManagementSoapProxy from the
 * feature's URI. A missing tree or feature gives ServiceNotFoundInDiscoveryTreeException, and a
 * feature without a URI gives NotSupportedException. Two parallel sets of operations exist, one
 * for certificates and one for remote app certificates, each with import, remove and export. Every
 * operation passes true to GetProxy, makes one call, closes on success, and aborts then rethrows
 * on failure.
 */
using OXPd.Common;
using OXPd.Domain.ServiceDiscovery;
using OXPd.Service.CertificateManagement;
using System;
using System.ServiceModel;

namespace OXPd.Helpers
{
    #region Certificate Management Proxy

    #region Proxy Factory

    /// <summary>
    /// Certificate Management Proxy Factory.
    /// <para>
    /// Use this class to create an Certificate Management proxy.
    /// </para>
    /// </summary>
    public class CertificateManagementProxyFactory : ProxyFactory<ICertificateManagementProxy>
    {
        /// <summary>
        /// Create an instance of the Certificate Management proxy.
        /// </summary>
        public override ICertificateManagementProxy CreateProxy(OXPdDiscoveryTree discoveryTree, string hostname, string username, string adminPassword)
        {
            // Runs before the lookup, so a null user name fails regardless of the tree.
            if (username == null)
            {
                throw new ArgumentNullException(nameof(username));
            }

            ICertificateManagementProxy proxy = null;
            const string resourceType = "OXPd:CertificateManagement";
            const string revision = "http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14";

            if (discoveryTree != null)
            {
                // Despite its name, this local holds the discovered feature, not a proxy.
                DiscoveredFeature certificateManagementProxy = discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(resourceType, revision);
                if (certificateManagementProxy != null)
                {
                    if (certificateManagementProxy.resourceUri == null)
                    {
                        throw new NotSupportedException("CertificateManagementRestProxy is not supported");
                    }
                    proxy = new CertificateManagementSoapProxy(hostname, username, adminPassword, certificateManagementProxy.resourceUri);
                }
            }

            // Null when the tree was null or had no matching feature.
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
    /// Soap proxy to Certificate Management.
    /// </summary>
    internal class CertificateManagementSoapProxy : SoapProxy<ICertificateManagementService>, ICertificateManagementProxy
    {
        public CertificateManagementSoapProxy(string hostname, string username, string adminPassword, string resourceUri)
            : base(hostname, username, adminPassword, resourceUri)
        {
            // Receive limit is 65536 × 10 = 655,360 bytes, which bounds the size of replies such
            // as exported certificate lists.
            MaxReceivedMessageSize = 65536 * 10;
        }

        protected override string GetServiceName()
        {
            const string serviceName = "CertificateManagementService";
            return serviceName;
        }

        #region ICertificateManagementProxy Impelmentation

        /// <summary>
        /// The certificate bytes are wrapped in the request unchanged; this class does not parse or
        /// check them, so an empty or null array is sent as is.
        /// </summary>
        public void ImportCertificate(byte[] certificate)
        {
            ICertificateManagementService proxy = GetProxy(true);
            try
            {
                var request = new ImportCertificateRequest
                {
                    certificate = certificate
                };
                proxy.ImportCertificate(request);
                // Close is inside the try, so a failure during close also reaches Abort.
                proxy.Close();
            }
            catch (Exception)
            {
                // Abort skips the graceful close, which would throw again on a faulted channel;
                // the bare throw keeps the original exception.
                proxy.Abort();
                throw;
            }
        }

        public void RemoveCertificate(byte[] certificate)
        {
            ICertificateManagementService proxy = GetProxy(true);
            try
            {
                // Removal takes the same raw byte form as import, built into the request inline.
                proxy.RemoveCertificate(new RemoveCertificateRequest() { certificate = certificate});
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public byte[][] ExportCertificates()
        {
            ICertificateManagementService proxy = GetProxy(true);
            try
            {
                var request = new ExportCertificatesRequest();
                ExportCertificatesResponse response = proxy.ExportCertificates(request);
                proxy.Close();

                // Checked after Close, so the thrown exception still passes through the catch and
                // calls Abort on the closed proxy.
                if (response == null)
                {
                    throw new Exception("response is null");
                }

                // Returns an array of byte arrays, one entry per exported certificate in the
                // reply.
                return response.ExportCertificatesResult;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void ImportRemoteAppCertificate(byte[] certificate)
        {
            ICertificateManagementService proxy = GetProxy(true);
            try
            {
                // Same raw-bytes pattern as ImportCertificate, but it targets the remote app
                // certificate operation.
                proxy.ImportRemoteAppCertificate(new ImportRemoteAppCertificateRequest() { certificate = certificate });
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public void RemoveRemoteAppCertificate(byte[] certificate)
        {
            ICertificateManagementService proxy = GetProxy(true);
            try
            {
                proxy.RemoveRemoteAppCertificate(new RemoveRemoteAppCertificateRequest() { certificate = certificate });
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        public byte[][] ExportRemoteAppCertificates()
        {
            ICertificateManagementService proxy = GetProxy(true);
            try
            {
                var request = new ExportRemoteAppCertificatesRequest();
                ExportRemoteAppCertificatesResponse response = proxy.ExportRemoteAppCertificates(request);
                proxy.Close();

                // The same post-Close null check as ExportCertificates.
                if (response == null)
                {
                    throw new Exception("response is null");
                }

                return response.ExportRemoteAppCertificatesResult;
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
