/*
 * Finds X.509 certificates for deployment in two ways: by thumbprint in the local machine's
 * personal store, or by loading every file in a Certificates folder under the app data area. The
 * disk path runs from GetCertificatesFromDisk through GetCertificateFolder and
 * CreateCertificateFolder, then ReadCertificateFromDisk and ReadFile for each file, and each step
 * logs through the injected logger. A file that fails to parse is skipped, but a thumbprint with
 * no match is an exception.
 */
using mps.client.mfp.deployment.common.Exceptions;
using mps.client.mfp.deployment.common.Interface;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace mps.client.mfp.deployment.common.Implementation
{
    public class CertificateProvider : ICertificateProvider
    {
        private readonly ILogProvider _logger;
        /// <summary>
        /// Kept for the provider's lifetime but opened and closed inside each thumbprint search
        /// rather than left open.
        /// </summary>
        private readonly X509Store _certStore;

        public CertificateProvider(ILogProvider logger)
        {
            _logger = logger;
            _certStore = new X509Store(StoreName.My, StoreLocation.LocalMachine);
        }

        /// <summary>
        /// This method finds the certificate file in the 
        /// Local Computer\Personal store by checking for 
        /// the thumbprint.
        /// </summary>
        /// <returns>X509Certificate2</returns>
        public X509Certificate2 GetCertificateByThumbprint(string certThumbPrint)
        {
            try
            {
                // Removes left-to-right (U+200E) and right-to-left (U+200F) marks and all spaces,
                // so "AB CD" becomes "ABCD" before matching. A null thumbprint fails here with a
                // NullReferenceException, which the catch logs and rethrows.
                certThumbPrint = certThumbPrint.Replace("\u200E", string.Empty);
                certThumbPrint = certThumbPrint.Replace("\u200F", string.Empty);
                certThumbPrint = certThumbPrint.Replace(" ", string.Empty);

                _certStore.Open(OpenFlags.ReadOnly);
                // validOnly is false, so expired or untrusted certificates still match; when
                // several match, the first is returned.
                var cert = _certStore.Certificates.Find(X509FindType.FindByThumbprint, certThumbPrint, false);
                _certStore.Close();

                if (cert.Count == 0)
                {
                    // The not-found exception thrown next is also caught by the general catch
                    // below, which logs it again and rethrows it unchanged.
                    _logger.Deployment.LogError(Vendor.Raw, $"[CertificateProvider.GetCertificateByThumbprint] Did not find certificate with thumbprint: {certThumbPrint} in {_certStore.Name} {_certStore.Location}");
                    throw new CertificateNotFoundException($"Did not find certificate with thumbprint: {certThumbPrint} in {_certStore.Name} {_certStore.Location}");
                }
                else
                    return cert[0];
            }
            catch (Exception e)
            {
                this._logger.Deployment.LogError(Vendor.Raw, e, $"Exception caught in [CertificateProvider.GetCertificateByThumbprint]");
                // A bare throw keeps the original exception type and stack trace, so callers can
                // still catch CertificateNotFoundException.
                throw;
            }
        }

        public List<X509Certificate2> GetCertificatesFromDisk()
        {
            var certFolder = GetCertificateFolder();
            _logger.Deployment.Log(Vendor.Raw, $"[CertificateProvider.GetCertificatesFromDisk] certificates folder: {certFolder}.");

            // CreateCertificateFolder swallows its own errors, so if creation fails,
            // Directory.GetFiles below throws and that exception reaches the caller.
            if (!Directory.Exists(certFolder))
            {
                _logger.Deployment.Log(Vendor.Raw, "[CertificateProvider.GetCertificatesFromDisk] Creating default certificate directory.");
                CreateCertificateFolder();
            }

            // Lists only top-level files, not subfolders; the folder path is resolved and logged
            // again here.
            string[] fileArray = Directory.GetFiles(GetCertificateFolder());
            _logger.Deployment.Log(Vendor.Raw, $"[CertificateProvider.GetCertificatesFromDisk] certificates folder has {fileArray.Length} files.");

            List<X509Certificate2> certificates = new List<X509Certificate2>();

            // A file that fails to read or parse is logged and skipped, so the list can hold fewer
            // certificates than there are files, or be empty.
            foreach (string file in fileArray)
            {
                try
                {
                    X509Certificate2 certificate = ReadCertificateFromDisk(file);
                    certificates.Add(certificate);
                }
                catch (Exception e)
                {
                    _logger.Deployment.LogError(Vendor.Raw, e, $"Exception caught in [CertificateProvider.GetCertificatesFromDisk] Could not load file {file} into an X509Certificate2 object.");
                }
            }

            return certificates;
        }

        /// <summary>
        /// Import failures are logged here and rethrown, so the caller can skip a file that
        /// could not be imported.
        /// </summary>
        private X509Certificate2 ReadCertificateFromDisk(string path)
        {
            X509Certificate2 certObj;

            try
            {
                byte[] bytes = ReadFile(path);
                // Mono's X509Certificate2 is immutable (Import throws), so the bytes go to the constructor.
                certObj = new X509Certificate2(bytes);
            }
            catch (DirectoryNotFoundException e)
            {
                // DirectoryNotFoundException derives from IOException, so its handler must come
                // first; every handler logs under Vendor.LogCentral and rethrows the original
                // exception.
                _logger.Deployment.LogError(Vendor.LogCentral, e, $"Exception caught in [CertificateProvider.ReadCertificateFromDisk] The directory specified could not be found.");
                throw;
            }
            catch (IOException e)
            {
                _logger.Deployment.LogError(Vendor.LogCentral, e, $"Exception caught in [CertificateProvider.ReadCertificateFromDisk] A file in the directory could not be accessed.");
                throw;
            }
            catch (NullReferenceException e)
            {
                _logger.Deployment.LogError(Vendor.LogCentral, e, $"Exception caught in [CertificateProvider.ReadCertificateFromDisk] Installer does not have access to that type of file.");
                throw;
            }
            catch (Exception e)
            {
                _logger.Deployment.LogError(Vendor.LogCentral, e, $"Exception caught in [CertificateProvider.ReadCertificateFromDisk] Installer does not have access to that type of file.");
                throw;
            }

            return certObj;
        }

        private string GetCertificateFolder()
        {
            // The path is whatever AppDataLocator returns for "Certificates" under
            // Vendor.LogCentral, and it is looked up again on each call rather than cached.
            var certificatesFolder = AppDataLocator.GetFile(Vendor.LogCentral, "Certificates");

            _logger.Deployment.Log(Vendor.LogCentral, $"[CertificateProvider.GetCertificateFolder]: Folder = {certificatesFolder}");

            return certificatesFolder;
        }

        private void CreateCertificateFolder()
        {
            var certificateFolder = GetCertificateFolder();
            try
            {
                // CreateDirectory also creates missing parent folders and does nothing if the
                // folder already exists.
                Directory.CreateDirectory(certificateFolder);
            }
            catch (Exception e)
            {
                _logger.Deployment.LogError(Vendor.LogCentral, e, $"Exception caught in [CertificateProvider.CreateCertificateFolder] Could not create default Certificates folder at {certificateFolder}.");
            }
        }

        /// <summary>
        /// Reads the whole file with a single Read call. Any exception is logged and swallowed, so
        /// a file that cannot be opened yields null, and the X509Certificate2 constructor in
        /// ReadCertificateFromDisk then fails on it.
        /// </summary>
        private byte[] ReadFile(string fileName)
        {
            FileStream fileStream = null;
            byte[] buffer = null;

            try
            {
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the file's length, so the whole file is requested in one
                // read.
                int count = (int)fileStream.Length;

                buffer = new byte[count];
                count = fileStream.Read(buffer, 0, count);
                fileStream.Close();
            }
            catch (Exception e)
            {
                _logger.Deployment.LogError(Vendor.LogCentral, e, $"Exception caught in [CertificateProvider.ReadFile] Installer does not have access to that type of file.");
            }
            finally
            {
                if (fileStream is not null)
                {
                    fileStream.Dispose();
                }

            }
            // This is null if the stream could not be opened; otherwise it is the buffer, which is
            // only partly filled if the read threw.
            return buffer;
        }
    }
}
