using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppReqExtSetApplicationInfoNS
{
    /// <summary>
    /// Application registration of a setting request (the node of the application).
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Node { get; set; }
    }
}
