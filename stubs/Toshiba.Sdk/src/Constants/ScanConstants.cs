// Stand-in for the Toshiba device SDK: result codes of scan-ticket validation and scan-job creation.
namespace Toshiba.Sdk.Constants
{
    public enum ScanOptionValidationStatus
    {
        VALID = 0,
        INVALID = 1
    }

    public enum ScanJobStatus
    {
        ACCEPTED = 0,
        REJECTED = 1
    }
}
