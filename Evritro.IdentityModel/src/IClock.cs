namespace Evritro.IdentityModel
{
    using System;

    /// <summary>
    ///     IClock can be used to inject an alternative implementation of the
    ///     system clock into an application.  For example, unit tests may be
    ///     easier to build using a fake implementation that generates fixed
    ///     responses or that uses a special time axis suitable for testing.
    /// </summary>
    public interface IClock
    {
        /// <summary>
        ///     Gets the current time in UTC.
        /// </summary>
        DateTimeOffset UtcNow { get; }
    }
}
