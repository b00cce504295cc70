using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation;
/// <summary>
/// Sets the process-wide SDK connection settings, then starts and stops the three device-facing
/// services together.
/// </summary>
public class OpenApiServiceManager : IOpenApiServiceManager, IChildService, IDisposable
{
    private readonly IAuthenticationBrowserService _authenticationBrowserService;
    private readonly IPullPrintService _pullPrintService;
    private readonly IGeneralBrowserService _generalBrowserService;

    public OpenApiServiceManager(Func<string, ILoggerConfig> configReader, ILogProvider logger,
        IKmEnvironment kmEnvironment, IAuthenticationBrowserService authBrowserService, IPullPrintService pullPrintService,
#if SEQUENCE_GENERAL_BROWSER
        IGeneralBrowserService generalBrowserService,
#endif
        ISecurePullPrintEnvironment sppEnvironment)
    {
        // SDK logs go to a "KM" folder under the configured log path.
        string logFilePath = Path.Combine(configReader("").LogPath, "KM");
        LogLevel openApiLogLevel = kmEnvironment.OpenApiLogLevel;
        /* Open API set up*/
        SDKServicePointManager.Log.OutputDirectory = logFilePath;
        SDKServicePointManager.Log.LogLevel = openApiLogLevel;
        // Server receive and keep-alive timeouts are in milliseconds, 30000 being 30 seconds.
        SDKServicePointManager.Server.ReceiveTimeout = 30000;
        SDKServicePointManager.Server.KeepAliveTimeout = 30000;
        SDKServicePointManager.Server.CertificateFilePath = kmEnvironment.OpenApiCertificateFilePath;
        SDKServicePointManager.Server.Port = kmEnvironment.RemoteDevicePort;
        SDKServicePointManager.Client.UseDeviceDescription = false;
        SDKServicePointManager.Client.Port = kmEnvironment.RemoteDevicePort;
        SDKServicePointManager.Client.Ssl = kmEnvironment.UseSsl;
        // ServerTimeOut is configured in seconds; for example, 60 becomes 60000 ms.
        SDKServicePointManager.Client.RequestTimeout = kmEnvironment.ServerTimeOut * 1000;
        SDKServicePointManager.Client.CertificateFile = kmEnvironment.ClientCertificateFilePath;
        // Login name and password are set to empty here and again below.
        SDKServicePointManager.OpenAPIAuthentication.LoginName = string.Empty;
        SDKServicePointManager.OpenAPIAuthentication.Password = string.Empty;
        SDKServicePointManager.OpenAPIVersion.Major = 101;
        SDKServicePointManager.OpenAPIVersion.Minor = 0;
        SDKServicePointManager.OpenAPIAuthentication.LoginName = "";
        SDKServicePointManager.OpenAPIAuthentication.Password = "";

        _authenticationBrowserService = authBrowserService;
        _pullPrintService = pullPrintService;
#if SEQUENCE_GENERAL_BROWSER
        _generalBrowserService = generalBrowserService;
#endif
    }


    public void Dispose()
    {

    }

    public void Start()
    {
        // Services start in this order and stop in the same order.
        _authenticationBrowserService.Start();
        _pullPrintService.Start();
#if SEQUENCE_GENERAL_BROWSER
        _generalBrowserService.Start();
#endif
    }

    public void Stop()
    {
        _authenticationBrowserService.Stop();
        _pullPrintService.Stop();
#if SEQUENCE_GENERAL_BROWSER
        _generalBrowserService.Stop();
#endif
    }
}
