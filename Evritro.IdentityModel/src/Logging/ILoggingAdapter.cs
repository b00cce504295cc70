/*
 * Takes error, information and warning messages; BaseLoggingAdapter implements it by discarding
 * each one.
 */
using System;

namespace Evritro.IdentityModel.Logging
{
    public interface ILoggingAdapter
    {
        void LogError(Exception exception, string message);
        void LogInformation(string message);
        void LogWarning(string message);
    }
}
