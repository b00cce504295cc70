/*
 * Defines the facade's shared value types: the device's application type codes, where several
 * names alias one number, a function version, the per-request protocol settings, the NACK answer,
 * and the bases of device request and report event arguments. OpenAPIClientProtocol's constructor
 * copies the process-wide defaults of SDKServicePointManager, so a protocol made before those
 * defaults change keeps the old values. A NackError can be taken straight from an
 * SDKLibraryNackException by implicit conversion. DevRequestEventArgs and DevReportEventArgs fix
 * the device's address, MAC address and function version when they are built.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Application type of a function version; the value is the device's application type code.
    /// </summary>
    public enum ApplicationType
    {
        ScanTypeD = 1,
        ScanTypeS = 2,
        PullPrint = 3,
        JobManagement = 4,
        Authentication = 5,
        Setup = 6,
        AuthenticationBrowser = 7,
        ScanBrowser = 8,
        PullPrintBrowser = 9,
        ScreenSaver = 10,
        BrowserLauncher = 11,
        GeneralBrowser = 12,
        Link = 13,
        OtherA = 14,
        /// <summary>
        /// Application_Link and SequenceLink are the same value as Link (13); Enum.ToString of an
        /// aliased value may return any of its names, so compare values, not names.
        /// </summary>
        Application_Link = Link,
        SequenceLink = Link,
        OAPIV4 = 15,
        APPTYPE_SCAN = 17,
        /// <summary>
        /// Browser, GENERALBROWSER and EnhancedStandardApp all equal 12; the next two names equal
        /// 8, and Scan and txSample equal 1.
        /// </summary>
        Browser = GeneralBrowser,
        GENERALBROWSER = GeneralBrowser,
        EnhancedStandardApp = GeneralBrowser,
        AppTypeScanBrowser = ScanBrowser,
        ScanBrowserApplication = ScanBrowser,
        Scan = ScanTypeD,
        txSample = ScanTypeD,
        /// <summary>
        /// MFP is 0, so it is the ApplicationType of a newly built FunctionVersion.
        /// </summary>
        MFP = 0
    }

    /// <summary>
    /// Error code that an application's answer to a device request carries on failure.
    /// </summary>
    public enum ErrorCodeType
    {
        Unknown = 0,
        ErrorUndefined = 1
    }

    public class FunctionVersion
    {
        public ApplicationType ApplicationType { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public string Special { get; set; }
    }

    /// <summary>
    /// How an application request reaches the device; starts from the shared client defaults.
    /// </summary>
    public class OpenAPIClientProtocol
    {
        public OpenAPIClientProtocol()
        {
            // Each value is copied at construction: later changes to SDKServicePointManager.Client
            // do not reach this object, and changes here do not reach the shared defaults.
            ClientSetting client = SDKServicePointManager.Client;
            UseDeviceDescription = client.UseDeviceDescription;
            Port = client.Port;
            Ssl = client.Ssl;
            CertificateFile = client.CertificateFile;
            RequestTimeout = client.RequestTimeout;
            ProxyUri = client.ProxyUri;
            // ProxyCredentials is the same NetworkCredential object as the shared setting's, not a
            // copy of it.
            ProxyCredentials = client.ProxyCredentials;
            SslProtocolType = client.SslProtocolType;
            // The version and login get fresh objects with their fields copied, so editing them
            // here leaves the shared settings untouched; with unchanged defaults the version is
            // 101.0.
            OpenAPIVersion = new OpenAPIVersionSetting();
            OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;
            OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
            OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
            // A new FunctionVersion has ApplicationType MFP (0), Major and Minor 0 and Special
            // null until the caller fills it in.
            FunctionVersion = new FunctionVersion();
        }

        public bool UseDeviceDescription { get; set; }
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int RequestTimeout { get; set; }
        public Uri ProxyUri { get; set; }
        public NetworkCredential ProxyCredentials { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public OpenAPIVersionSetting OpenAPIVersion { get; set; }
        public OpenAPIAuthenticationSetting OpenAPIAuthentication { get; set; }
        public FunctionVersion FunctionVersion { get; set; }
    }

    /// <summary>
    /// Protocol of a request sent within an established session: only the connection and versions
    /// are taken over.
    /// </summary>
    public class OpenAPIClientRequestProtocol : OpenAPIClientProtocol
    {
    }

    /// <summary>
    /// NACK answer of the device to an application request.
    /// </summary>
    public class NackError
    {
        public NackError(string processName, string code, string description)
        {
            ProcessName = processName;
            Code = code;
            Description = description;
        }

        public string ProcessName { get; private set; }
        public string Code { get; private set; }
        public string Description { get; private set; }

        /// <summary>
        /// A null exception converts to null, so assigning a null exception gives a null NackError
        /// instead of throwing.
        /// </summary>
        public static implicit operator NackError(SDKLibraryNackException e)
        {
            return e == null ? null : new NackError(e.ProcessName, e.Code, e.Description);
        }
    }

    public partial interface IOpenAPIServer
    {
    }

    public partial interface IOpenAPIClient
    {
    }

    public partial interface IAppRequest
    {
    }

    public partial interface IDevRequest
    {
    }

    public partial interface IDevResponse
    {
    }

    public partial interface IDevReport
    {
    }

    /// <summary>
    /// A request of a device to the application.
    /// </summary>
    public abstract class DevRequestEventArgs : EventArgs
    {
        protected DevRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
        {
            // The FunctionVersion reference is stored as given, and none of these properties can
            // be reassigned after construction.
            IPAddress = ipAddress;
            MacAddress = macAddress;
            FunctionVersion = functionVersion;
        }

        public string IPAddress { get; private set; }
        public string MacAddress { get; private set; }
        public FunctionVersion FunctionVersion { get; private set; }
    }

    /// <summary>
    /// A report of a device to the application.
    /// </summary>
    public abstract class DevReportEventArgs : EventArgs
    {
        protected DevReportEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion)
        {
            IPAddress = ipAddress;
            MacAddress = macAddress;
            FunctionVersion = functionVersion;
        }

        public string IPAddress { get; private set; }
        public string MacAddress { get; private set; }
        public FunctionVersion FunctionVersion { get; private set; }
    }
}
