/*
 * All loading happens once, in the constructor. Nothing reloads the file later.
 */
using System.IO;
using System.Xml.Serialization;
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise.Interface;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise
{
    /// <summary>
    /// The authentication browser's provisioning options of an on-premise site, read from an XML file
    /// (AuthBrowserProvisioningOptions); without the file, the options allow nothing and Initialized is false.
    /// </summary>
    public class AuthBrowserProvisioningOptionsProvider : IAuthBrowserProvisioningOptionsProvider
    {
        public AuthBrowserProvisioningOptionsProvider(string optionsFile)
        {
            // A null or empty path, or a file that does not exist, leads to the defaults below.
            if (!string.IsNullOrEmpty(optionsFile) && File.Exists(optionsFile))
            {
                using (Stream stream = File.OpenRead(optionsFile))
                {
                    // Deserialization errors are not caught and propagate out of the constructor,
                    // leaving no instance.
                    AuthBrowserProvisioningOptions = (AuthBrowserProvisioningOptions)new XmlSerializer(typeof(AuthBrowserProvisioningOptions)).Deserialize(stream);
                }
                // Initialized is set only after the file has deserialized successfully.
                Initialized = true;
            }
            else
            {
                // The limitation and registration objects are created empty, so callers get
                // non-null sections.
                AuthBrowserProvisioningOptions = new AuthBrowserProvisioningOptions
                {
                    FunctionLimitations = new AuthBrowserProvisioningOptionsFunctionLimitations(),
                    RegistrationSettings = new AuthBrowserProvisioningOptionsRegistrationSettings()
                };
            }
        }

        public AuthBrowserProvisioningOptions AuthBrowserProvisioningOptions { get; set; }

        public bool Initialized { get; set; }
    }
}
