/*
 * PIN code character sets: Numeric is 0 and the default, AlphaNumeric is 1.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService
{
    [Serializable]
    public enum PinCodeCharSet
    {
        Numeric, AlphaNumeric
    }
}
