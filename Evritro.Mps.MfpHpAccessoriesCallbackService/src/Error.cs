using System.Net;

namespace Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces
{
    /// <summary>
    /// Error encapsulates an error encountered by the application.
    /// This is intended to contain logic to display as much information about the error to users
    /// and to log appropriate information.
    /// </summary>
    public class Error
    {
        /// <summary>
        /// Where the error occured. I.e. RequestToken
        /// </summary>
        public string ErrorContext { get; }

        /// <summary>
        /// A string constant representing the error code
        /// </summary>
        public string ErrorCode { get; }

        /// <summary>
        /// HTTP status code to send in the response
        /// </summary>
        public HttpStatusCode? HttpStatusCode { get; }

        /// <summary>
        /// MFP facing user message to display in logs on the device.
        /// </summary>
        public string UserMessage { get; }

        /// <summary>
        /// Admin message for logging, should include details relevant to debugging the error
        /// </summary>
        public string AdminMessage { get; }

        /// <summary>
        /// Anonymous type that maps GET and POST parameter keys to values
        /// </summary>
        public object Parameters { get; }

        /// <summary>
        /// Every property is get-only and set only here, so an Error cannot change after
        /// construction. Nothing is checked: null strings pass through unchanged, and a null
        /// httpStatusCode means no status was chosen for the response.
        /// </summary>
        public Error(
            string errorContext, 
            string errorCode,
            HttpStatusCode? httpStatusCode,
            string userMessage,
            string adminMessage,
            object parameters = null)
        {
            ErrorContext = errorContext;
            ErrorCode = errorCode;
            HttpStatusCode = httpStatusCode;
            UserMessage = userMessage;
            AdminMessage = adminMessage;
            // Parameters defaults to null when the caller passes no GET or POST values, so readers
            // must handle a missing object.
            Parameters = parameters;
        }
    }
}
