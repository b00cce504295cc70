using System;

namespace Evritro.IdentityModel.Logging
{
    /// <summary>
    /// Discards every message; override the methods to log.
    /// </summary>
    public class BaseLoggingAdapter : ILoggingAdapter
    {
        public virtual void LogError(Exception exception, string message)
        {
        }

        public virtual void LogInformation(string message)
        {
        }

        public virtual void LogWarning(string message)
        {
        }
    }
}
