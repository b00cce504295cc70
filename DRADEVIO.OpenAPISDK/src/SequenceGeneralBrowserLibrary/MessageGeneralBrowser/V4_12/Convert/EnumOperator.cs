using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    /// <summary>
    /// Carries an SDK enum value over to the message library's enum of the same numbers.
    /// </summary>
    internal static class EnumOperator
    {
        public static int ToEnum(Enum value)
        {
            return System.Convert.ToInt32(value);
        }
    }
}
