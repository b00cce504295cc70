namespace Evritro.Sentry.Proxy
{
    /// <summary>
    /// Common error values for the API clients
    /// </summary>
    public class Errors
    {
        /// <summary>
        /// Used as the error context for every error built by BuildError, so errors raised by this
        /// client can be told apart from service-supplied contexts.
        /// </summary>
        public static string Context => "SentryServiceErrors";

        /// <summary>
        /// Shown to end users when the service returns no usable error code.
        /// </summary>
        public static readonly string GenericErrorUserMessage =
            "Oops! Something went wrong. If this problem persists, please contact your Administrator.";
    }
}
