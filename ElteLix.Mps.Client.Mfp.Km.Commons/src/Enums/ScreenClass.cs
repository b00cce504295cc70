/*
 * Each screen class member carries a DisplayStringAttribute label, and Unknown is the zero value
 * and default.
 */
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Enums
{
    public enum ScreenClass
    {
        [DisplayString("Unknown")]
        Unknown,
        [DisplayString("Large")]
        Large,
        [DisplayString("Small")]
        Small,
    }
}
