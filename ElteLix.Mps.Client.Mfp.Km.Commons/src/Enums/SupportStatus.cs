/*
 * Each support outcome carries a display label. Supported is the zero value, so an unassigned
 * SupportStatus reads as Supported, not Unknown.
 */
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Enums
{
    public enum SupportStatus
    {
        [DisplayString("Yes")]
        Supported,

        [DisplayString("No - iOption Extended Memory missing")]
        NoExtendedMemory,

        [DisplayString("No - wrong Function Versions")]
        RequiredFunctionVersionNotSupported,

        [DisplayString("Unknown")]
        Unknown
    }
}
