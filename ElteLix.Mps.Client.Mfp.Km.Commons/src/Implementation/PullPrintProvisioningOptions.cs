/*
 * Pull print provisioning options built on the shared classes, adding an app node and registration
 * settings for display, access, timeout, URL and bypass addresses.
 */
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Implementation
{
    /// <summary>
    /// Its public AppConfig, RegistrationSettings and IconSettings stand apart from the base's
    /// private properties of the same names, and IconSettings keeps the plain base type.
    /// </summary>
    public class PullPrintProvisioningOptions : ApplicationProvisioningOptions
    {
        public PullPrintProvisioningAppConfig AppConfig { get; set; }
        public PullPrintProvisioningRegistrationSettings RegistrationSettings { get; set; }
        public IconSettings IconSettings { get; set; }
    }

    public class PullPrintProvisioningAppConfig : ApplicationConfiguration
    {
        public String AppNode { get; set; }
    }

    public class PullPrintProvisioningRegistrationSettings : RegistrationSettings
    {
        public bool DisplayStatusBar { get; set; }
        public bool EnableLocalAccess { get; set; }
        public int TimeOut { get; set; }
        public String Url { get; set; }
        public String BypassAddresses { get; set; }
    }
}
