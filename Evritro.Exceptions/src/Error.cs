using System.Net;

namespace Evritro.Exceptions
{
    /// <summary>
    /// An error seen by users and admins: where it happened, its code, the HTTP status to answer
    /// with, and messages whose {{Placeholders}} are filled from Parameters.
    /// </summary>
    public class Error
    {
        public string ErrorContext { get; }

        public string ErrorCode { get; }

        public HttpStatusCode? HttpStatusCode { get; }

        public string UserMessage { get; }

        public string AdminMessage { get; }

        public object Parameters { get; }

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
            Parameters = parameters;
        }
    }
}
