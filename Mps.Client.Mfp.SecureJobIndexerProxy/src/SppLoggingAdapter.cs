/*
 * Adapts ILoggingAdapter calls onto the runtime log provider under the Ricoh vendor.
 */
using System;
using Evritro.IdentityModel.Logging;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Implementations;

public class SppLoggingAdapter : ILoggingAdapter
{
    private readonly ILogProvider _logger;
    
    public SppLoggingAdapter(ILogProvider logger)
    {
        _logger = logger;
    }
    
    public void LogError(Exception exception, string message)
    {
        // Only the message is written; the exception argument is not passed on.
        _logger.Runtime.LogError(Vendor.Ricoh, message);
    }

    public void LogInformation(string message)
    {
        _logger.Runtime.Log(Vendor.Ricoh, message);

    }

    public void LogWarning(string message)
    {
        // Warnings use the same Log call as information messages.
        _logger.Runtime.Log(Vendor.Ricoh, message);

    }
}
