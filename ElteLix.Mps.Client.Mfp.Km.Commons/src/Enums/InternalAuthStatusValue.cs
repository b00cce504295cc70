/*
 * It has the same members as AuthStatusValue but is a separate type, so converting between them
 * needs a cast.
 */
namespace ElteLix.Mps.Client.Mfp.Km.Commons.Enums
{
    public enum InternalAuthStatusValue
    {
        Unknown,
        On,
        Off
    }
}
