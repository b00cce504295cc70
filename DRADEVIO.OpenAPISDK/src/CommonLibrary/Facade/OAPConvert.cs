using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Conversions between flags and the device's ON/OFF text ("1" = ON, "2" = OFF).
    /// </summary>
    public static partial class OAPConvert
    {
        public static string ONOFF(bool value)
        {
            return value ? "1" : "2";
        }

        public static bool ONOFF(string value)
        {
            return value == "1";
        }

        /// <summary>The reverse coding of the flags that the device sends as OFF/ON ("1" = OFF, "2" = ON).</summary>
        public static string OFFON(bool value)
        {
            return value ? "2" : "1";
        }

        public static bool OFFON(string value)
        {
            return value == "2";
        }
    }

    /// <summary>
    /// Creates the content IDs that name the attached signed form of a message.
    /// </summary>
    public static class ContentIDCreater
    {
        /// <returns>A new, unique content ID in the domain of the given address.</returns>
        public static string CreateContentID(string ipAddress)
        {
            return Guid.NewGuid().ToString("N") + "@" + ipAddress;
        }
    }
}
