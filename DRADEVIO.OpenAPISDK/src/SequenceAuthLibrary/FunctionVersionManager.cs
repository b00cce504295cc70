/*
 * Checks a request's function version against the list of "major.minor" strings each application
 * type accepts, and turns an accepted version into the all-string IF form. It also builds
 * DeviceCommunicationSetting objects: for sending, from a client protocol plus that version; for
 * receiving, from a port and certificate plus the shared server settings. ThrowOnError reads a
 * StatusInfo after a send and returns only when the status is null or OK. All members are static
 * and share only the read-only support table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using SPM = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKServicePointManager;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    /// <summary>
    /// The function versions the Auth, Pull and Setup sequence libraries speak, the device communication settings of a
    /// request or a server, and the reading of a request's status: a NACK becomes SDKLibraryNackException, a SOAP fault
    /// SDKLibraryFaultException. One message set serves every supported version of a library.
    /// </summary>
    public static class FunctionVersionManager
    {
        /// <summary>
        /// Versions are compared as text, so Major 4 Minor 10 builds "4.10" and matches, while
        /// Major 4 Minor 2 builds "4.2" and is refused. Setup alone also accepts 3.0 and 3.5.
        /// </summary>
        private static readonly Dictionary<ApplicationType, string[]> s_Supported = new Dictionary<ApplicationType, string[]>
        {
            { ApplicationType.AuthenticationBrowser, new[] { "4.0", "4.1", "4.5", "4.6", "4.8", "4.9", "4.10", "4.12", "4.13" } },
            { ApplicationType.PullPrintBrowser, new[] { "4.0", "4.1", "4.5", "4.6", "4.8", "4.9", "4.10", "4.12", "4.13" } },
            { ApplicationType.Setup, new[] { "3.0", "3.5", "4.0", "4.1", "4.5", "4.6", "4.8", "4.9", "4.10", "4.12", "4.13" } },
        };

        /// <exception cref="SDKLibraryNotSupportedException">The library does not speak the request's version.</exception>
        public static FunctionVersionNS.FunctionVersion Check(FunctionVersion version, ApplicationType expected)
        {
            string[] versions;
            // Refused when the version is null, when it belongs to another application type, when
            // that type has no entry, or when its pair is not listed.
            if (version == null || version.ApplicationType != expected || !s_Supported.TryGetValue(expected, out versions)
                || Array.IndexOf(versions, version.Major + "." + version.Minor) < 0)
            {
                // For a null version the message shows an empty type and 0.0.
                throw new SDKLibraryNotSupportedException(string.Format("The function version is not supported: {0} {1}.{2}",
                    version == null ? null : (object)version.ApplicationType, version == null ? 0 : version.Major, version == null ? 0 : version.Minor));
            }
            // ApplicationType is written as the enum's integer value in text, not its name.
            // Special is passed through unchanged.
            return new FunctionVersionNS.FunctionVersion
            {
                ApplicationType = ((int)version.ApplicationType).ToString(), Major = version.Major.ToString(), Minor = version.Minor.ToString(), Special = version.Special
            };
        }

        /// <summary>
        /// Both protocol and its OpenAPIAuthentication must be non-null, since their members are
        /// read without checks. The proxy counts as enabled exactly when ProxyUri is set, and its
        /// address is the URI text.
        /// </summary>
        public static DeviceCommunicationSetting ToSendSetting(OpenAPIClientProtocol protocol, FunctionVersionNS.FunctionVersion version)
        {
            return new DeviceCommunicationSetting
            {
                SendSetting = new SendSetting
                {
                    Port = protocol.Port,
                    Ssl = protocol.Ssl,
                    CertificateFile = protocol.CertificateFile,
                    Timeout = protocol.RequestTimeout,
                    OpenAPIAuthentication = new OpenAPIAuthentication { UserName = protocol.OpenAPIAuthentication.LoginName, Password = protocol.OpenAPIAuthentication.Password },
                    ProxySetting = new ProxySetting { Enable = protocol.ProxyUri != null, ProxyAddress = protocol.ProxyUri == null ? null : protocol.ProxyUri.ToString(), Credentials = protocol.ProxyCredentials }
                },
                FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = version }
            };
        }

        /// <summary>The listen settings of a server: its own port, SSL and certificate, the shared timeouts.</summary>
        public static DeviceCommunicationSetting ToReceiveSetting(int port, bool ssl, string certificateFilePath)
        {
            // The SPM.Server values are read once, at the time of the call, into the returned
            // object.
            return new DeviceCommunicationSetting
            {
                ReceiveSetting = new ReceiveSetting
                {
                    Port = port,
                    Ssl = ssl,
                    CertificateFilePath = certificateFilePath,
                    ClientCertificateRequired = SPM.Server.ClientCertificateRequired,
                    Timeout = SPM.Server.ReceiveTimeout,
                    KeepAliveTimeout = SPM.Server.KeepAliveTimeout,
                    SslProtocolType = SPM.Server.SslProtocolType
                }
            };
        }

        /// <exception cref="SDKLibraryNackException">The device refused the request.</exception>
        /// <exception cref="SDKLibraryFaultException">The device answered with a fault.</exception>
        public static void ThrowOnError(StatusInfo status)
        {
            // A null status counts as success, like an OK one.
            if (status == null || status.TotalStatus == MessageSender.STATUS_OK)
            {
                return;
            }
            // Only the first error entry is read. With no list or an empty one, a new
            // StatusErrorInfo stands in, so the exception carries null details.
            StatusErrorInfo error = status.ErrorInfoList == null || status.ErrorInfoList.StatusErrorInfo == null || status.ErrorInfoList.StatusErrorInfo.Length == 0
                ? new StatusErrorInfo() : status.ErrorInfoList.StatusErrorInfo[0];
            if (error.StatusID == MessageSender.STATUS_ID_NACK)
            {
                // A NACK's code and description come from the entry's Result ErrorInfo, and its
                // process name is passed along.
                IF.Common.ResultNS.ErrorInfo info = error.Result == null ? null : error.Result.ErrorInfo;
                throw new SDKLibraryNackException(error.ProcessName, info == null ? null : info.Code, info == null ? null : info.Description);
            }
            // Every error that is not a NACK becomes a fault, with the fault's code and string
            // when present and no inner exception.
            throw new SDKLibraryFaultException(error.Fault == null ? null : error.Fault.faultcode, error.Fault == null ? null : error.Fault.faultstring, null);
        }
    }
}
