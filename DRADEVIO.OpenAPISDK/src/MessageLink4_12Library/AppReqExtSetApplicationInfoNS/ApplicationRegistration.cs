using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppReqExtSetApplicationInfoNS
{
    /// <summary>
    /// Application registration of a setting request (the number of the application).
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string No { get; set; }
    }
}
