/*
 * Unknown is the zero value, so a default instance reads as Unknown.
 */
namespace ElteLix.Mps.Client.Mfp.Km.Commons.Enums
{
    public enum AuthStatusValue
    {
        Unknown,
        On,
        Off
    }
}
