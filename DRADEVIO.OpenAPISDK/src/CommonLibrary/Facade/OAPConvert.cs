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
