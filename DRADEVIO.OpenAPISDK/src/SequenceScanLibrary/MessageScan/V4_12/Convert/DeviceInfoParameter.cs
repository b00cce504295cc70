/// <summary>
/// Conversion table(AppResExtGetDeviceInfo - DeviceInfo)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using AppResExtGetDeviceInfoNS = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.AppResExtGetDeviceInfoNS;
using DeviceInfoNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(AppResExtGetDeviceInfo - DeviceInfo)
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public DeviceInfoParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo</param>
        /// <seealso cref="DeviceInfoNS.DeviceInfo"/>
        public static DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member path on the device-information reply with the same-named
            // member on DeviceInfo. The message-side type name is on the left and the SDK-side
            // type name is on the right. The prefixes are the real type names, not the using
            // aliases, so pointing either alias at another type means editing every string here as
            // well. The paths are plain strings the compiler never checks, so renaming a property
            // on either type still builds. The 15-row table is rebuilt on every call.
            string[,] changeParameter =
                     {
                                { "AppResExtGetDeviceInfo.DeviceInformation",   "DeviceInfo.DeviceInformation"   }
                              , { "AppResExtGetDeviceInfo.ScannerInformation",  "DeviceInfo.ScannerInformation"  }
                              , { "AppResExtGetDeviceInfo.OpenAPIInformation",  "DeviceInfo.OpenAPIInformation"  }
                              , { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" }
                              , { "AppResExtGetDeviceInfo.PanelInformation",    "DeviceInfo.PanelInformation"    }
                              , { "AppResExtGetDeviceInfo.NetworkInformation",  "DeviceInfo.NetworkInformation"  }
                              , { "AppResExtGetDeviceInfo.ScanFunctionInformation",  "DeviceInfo.ScanFunctionInformation"  }
                              , { "AppResExtGetDeviceInfo.UserContact",         "DeviceInfo.UserContact"         }
                              , { "AppResExtGetDeviceInfo.SupportFunction",     "DeviceInfo.SupportFunction"     }
                              , { "AppResExtGetDeviceInfo.HDD",                 "DeviceInfo.HDD"                 }
                              , { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" }
                              , { "AppResExtGetDeviceInfo.Capability",         "DeviceInfo.Capability"         }
                              , { "AppResExtGetDeviceInfo.PrintFunctionInformation",  "DeviceInfo.PrintFunctionInformation"  }
                              , { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" }
                              , { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
                     };


            // The top-level DeviceInfo is constructed fresh here, so each call returns a new
            // object rather than one handed in by the caller.
            DeviceInfoNS.DeviceInfo deviceInfo = new DeviceInfoNS.DeviceInfo();
            // The flag is false here, as in every ToReqSdkIF and ToRptSdkIF in this folder, where
            // the input is the message-library object. A new CopyValue is created for each call,
            // so no copier instance is shared between conversions.
            new CopyValue().CopyTo(false, changeParameter, input, deviceInfo);

            // The object is handed back with no check of which listed members were actually
            // filled.
            return deviceInfo;
        }
    }
}
