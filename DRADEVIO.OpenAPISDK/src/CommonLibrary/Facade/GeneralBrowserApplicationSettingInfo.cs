using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// An application registered on a printer for the GeneralBrowser server: the printer's address, the application's
    /// registration number and its function version. The server loads one per application setting file (this class
    /// as XML) and hands it with each device request of that application.
    /// </summary>
    public class GeneralBrowserApplicationSettingInfo
    {
        public string MFPIPAddress { get; set; }
        public int No { get; set; }
        public string Name { get; set; }
        public FunctionVersion FunctionVersion { get; set; }

        /// <summary>Reads the setting from an application setting file.</summary>
        public void Load(string filePath)
        {
            GeneralBrowserApplicationSettingInfo read;
            using (var stream = File.OpenRead(filePath))
            {
                read = (GeneralBrowserApplicationSettingInfo)new XmlSerializer(typeof(GeneralBrowserApplicationSettingInfo)).Deserialize(stream);
            }
            MFPIPAddress = read.MFPIPAddress;
            No = read.No;
            Name = read.Name;
            FunctionVersion = read.FunctionVersion;
        }
    }

    /// <summary>The application settings a GeneralBrowser server has loaded.</summary>
    public class GeneralBrowserApplicationSettingInfoCollection : Collection<GeneralBrowserApplicationSettingInfo>
    {
    }
}
