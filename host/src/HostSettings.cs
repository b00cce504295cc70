using System;
using System.Collections.Specialized;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Host
{
    /// <summary>
    /// The service's settings, read from the appSettings of the program's configuration file.
    /// </summary>
    public class HostSettings : IWebServiceEnvironment, ILoggerConfig, IAttestationTokenValidationSettings
    {
        private readonly NameValueCollection _settings;

        public HostSettings(NameValueCollection settings)
        {
            _settings = settings;
        }

        public string BaseUrl => Get("BaseUrl");

        public string LogPath => Get("LogPath");

        public bool VerboseLogging => bool.Parse(Get("VerboseLogging"));

        public AttestationTokenValidationRequirement PreCheckAssetTokenValidationRequirement()
        {
            return (AttestationTokenValidationRequirement)Enum.Parse(typeof(AttestationTokenValidationRequirement), Get("AttestationTokenValidation"), true);
        }

        private string Get(string key)
        {
            return _settings[key] ?? throw new InvalidOperationException($"The setting '{key}' is missing from the configuration file.");
        }
    }
}
