/*
 * Exposes the default card decode settings as an array of DecodeCardParms.
 */
using Mps.Client.Mfp.Hp.AccessoriesService.Implementation;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    public interface IDefaultCardDecodeSettingsProvider
    {
        DecodeCardParms[] DefaultCardDecodeSettings { get; }
    }
}
