using System;
using ElteLix.Mps.Client.Mfp.Constants;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Texts shown on the devices, in the language they ask for.
    /// </summary>
    public interface IStringLocalizer
    {
        /// <summary>
        /// The message for a failed sign-in, in the language (a tag such as "de-DE"; null for the
        /// default).
        /// </summary>
        string GetAuthenticationErrorString(Exception exception, string language, Vendor vendor);
    }
}
