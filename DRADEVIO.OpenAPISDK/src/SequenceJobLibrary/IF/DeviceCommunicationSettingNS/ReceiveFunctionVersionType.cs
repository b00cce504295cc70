/*
 * Lists the two ReceiveFunctionVersionType values, Single and AnyFunctionVersion, used by the
 * device communication settings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    public enum ReceiveFunctionVersionType
    {
        /// <?>
        /// Single.
        /// </?>
        Single,
        /// <?>
        /// AnyFunctionVersion.
        /// </?>
        AnyFunctionVersion,
        
    }
}
