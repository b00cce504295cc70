/*
 * Maps raw card data, with the reader's vendor and product ids, to a card id.
 */
using System;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    public interface ICardIdTranslator
    {
        string GetCardId(Guid assetId, Guid customerId, int vendorId, int productId, string rawCard);
    }
}
