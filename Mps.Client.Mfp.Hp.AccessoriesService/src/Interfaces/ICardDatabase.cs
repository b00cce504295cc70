using System;
using Mps.Client.Mfp.Hp.AccessoriesService.Implementation;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    /// <summary>
    /// Buffers the card data fragments of each asset until they make up a whole swipe.
    /// </summary>
    public interface ICardDatabase
    {
        void Add(Guid assetId, string partialCardDataStream, long ord);
        CardDataFragment[] GetCardDataFragments(Guid assetId);
        void FinishGoodSwipe(Guid assetId, long lastGoodOrdinal);
        void Reset(Guid assetId);
        long GetLastGoodOrdinal(Guid assetId);
    }
}
