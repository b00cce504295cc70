/*
 * Turns an asset's ordered partial card data streams into a card id with its range of good
 * fragment ordinals.
 */
using System;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    public interface ICardDataParser
    {
        (string CardId, long FirstGoodFragmentOrdinal, long LastGoodFragmentOrdinal) GetCardId(Guid assetId, Guid customerId, string partialCardDataStream, long ord, char cardIdDelimiter);
        void ClearCardData(Guid assetId);
    }
}
