/*
 * Provides the shared provisioning types: an options root plus configuration, proxy registration
 * and icon classes that the browser authentication and pull print options extend.
 */
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Implementation
{
    public class ApplicationProvisioningOptions
    {
        /// <summary>
        /// These three are private, so derived options classes cannot reach them and declare their
        /// own public properties with the same names.
        /// </summary>
        private ApplicationConfiguration AppConfig { get; set; }
        private RegistrationSettings RegistrationSettings { get; set; }
        private IconSettings IconSettings { get; set; }
    }

    public class ApplicationConfiguration
    {
        public String Name { get; set; }
        public String Id { get; set; }
        public String MfpNode { get; set; }
        /// <summary>
        /// Versions are split into int major and minor parts, both 0 until set.
        /// </summary>
        public int FunctionVersionMajor { get; set; }
        public int FunctionVersionMinor { get; set; }
        public String ClientCertificatePath { get; set; }
        public int SetupFunctionVersionMajor { get; set; }
        public int SetupFunctionVersionMinor { get; set; }
        public String IndexDotHtmlPathModified { get; set; }
    }

    public class RegistrationSettings
    {
        public bool UseProxy { get; set; }
        public String ProxyAddress { get; set; }
    }

    public class IconSettings
    {
        public String ApplicationIcon { get; set; }
    }
}
