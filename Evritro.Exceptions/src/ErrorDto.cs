using System.Net;

namespace Evritro.Exceptions
{
    /// <summary>
    /// The error body a service sends with a failed response.
    /// </summary>
    public class ErrorDto
    {
        public string ErrorContext { get; set; }

        public string ErrorCode { get; set; }

        public HttpStatusCode Status { get; set; }

        public string UserMessage { get; set; }

        public string AdminMessage { get; set; }

        public string DeveloperMessage { get; set; }

        public object Parameters { get; set; }
    }
}
