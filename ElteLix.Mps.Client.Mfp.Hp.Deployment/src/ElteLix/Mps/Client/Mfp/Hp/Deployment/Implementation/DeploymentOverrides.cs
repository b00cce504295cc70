/*
 * Loads a single flag, DisregardQuota, from an XML file in the application data folder, and writes
 * a default file with the flag false when none exists. InitializeDeploymentOverrides resolves the
 * path, deserializes a second DeploymentOverrides from the file and copies its flag onto the
 * current instance; any failure along the way leaves the flag false.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.App_GlobalResources;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
    public class DeploymentOverrides
    {
        /// <summary>
        /// Private, so XmlSerializer skips it and only DisregardQuota is written to and read from
        /// the file; once set it is reused on later calls.
        /// </summary>
        private string _deploymentOverridesPath;
        public bool DisregardQuota { get; set; }


        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the instance it
        /// deserializes into.
        /// </summary>
        public DeploymentOverrides()
        {
        }

        public void InitializeDeploymentOverrides()
        {
            FileStream reader = null;
            try
            {
                SetDeploymentOverridesFilePath();

                reader = new FileStream(_deploymentOverridesPath, FileMode.Open, FileAccess.Read);

                var serializer = new XmlSerializer(typeof(DeploymentOverrides));
                var settings = (DeploymentOverrides)serializer.Deserialize(reader);

                DisregardQuota = settings.DisregardQuota;
            }
            catch (Exception)
            {
                // A failed path lookup, a missing file or unreadable XML all land here, so callers
                // never see an exception and the flag falls back to false.
                DisregardQuota = false;
            }
            finally
            {
                reader?.Dispose();
            }
        }

        private void SetDeploymentOverridesFilePath()
        {
            if (string.IsNullOrEmpty(_deploymentOverridesPath))
                _deploymentOverridesPath =AppDataLocator.GetFile(Vendor.HpDeviceSetup, "DeploymentOverrides.xml");

            if (!File.Exists(_deploymentOverridesPath))
                CreateDefaultDeploymentOverridesFile();

            // A second check after the write attempt; this FileNotFoundException is caught by
            // InitializeDeploymentOverrides like any other failure.
            if (!File.Exists(_deploymentOverridesPath))
                throw new FileNotFoundException(GlobalResource.ERROR_GETTING_HP_SETTINGS);
        }

        private void CreateDefaultDeploymentOverridesFile()
        {
            if (File.Exists(_deploymentOverridesPath))
                File.Delete(_deploymentOverridesPath);

            var config = new DeploymentOverrides
            {
                DisregardQuota = false
            };

            var serializer = new XmlSerializer(typeof(DeploymentOverrides));
            // The XML is built in memory without a declaration, and the collected text is then
            // written to the file in one call.
            var sb = new StringWriter();
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
            var writer = XmlWriter.Create(sb, settings);
            serializer.Serialize(writer, config);

            var xmlstr = sb.ToString();
            File.WriteAllText(_deploymentOverridesPath, xmlstr);
        }
    }
}
