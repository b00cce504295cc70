// Stand-in for the Toshiba device SDK: the printer's scan service contract (WS-Scan style) and its types.
using System.ServiceModel;
using Toshiba.Sdk.Constants;

namespace Toshiba.Sdk.ScanService
{
    [ServiceContract(Namespace = "urn:Toshiba.Sdk.ScanService")]
    public interface ScannerServiceType
    {
        [OperationContract]
        ScannerConfigurationType GetScannerConfiguration();

        [OperationContract]
        ValidationInfoType ValidateScanTicket(ScanOptionType[] scanTicket);

        [OperationContract]
        CreateScanJobResponseType CreateScanJob(ScanOptionType[] scanTicket);

        /// <summary>
        /// Waits for the job's next scanned image; null once the job has no more images.
        /// </summary>
        [OperationContract]
        byte[] RetrieveImage(int jobId, string jobToken);
    }

    public class ScannerConfigurationType
    {
        public string[] FormatsSupported { get; set; }

        public InputSourceType Platen { get; set; }

        public InputSourceType ADF { get; set; }

        public bool ADFSupportsDuplex { get; set; }
    }

    public class InputSourceType
    {
        public int[] Resolutions { get; set; }

        public string[] ColorModes { get; set; }

        public string[] MediaSizes { get; set; }
    }

    public class ScanOptionType
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    public class ValidationInfoType
    {
        public bool ValidTicket { get; set; }

        /// <summary>
        /// The ticket's options as the printer would apply them.
        /// </summary>
        public ScanOptionType[] FinalParameters { get; set; }
    }

    public class CreateScanJobResponseType
    {
        public int JobId { get; set; }

        public string JobToken { get; set; }

        public ScanJobStatus JobStatus { get; set; }
    }
}
