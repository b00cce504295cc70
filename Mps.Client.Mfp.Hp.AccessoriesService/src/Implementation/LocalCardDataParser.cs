using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Linq;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    /// <summary>
    /// Finds the latest swipe among one asset's fragments: the run of consecutive ordinals that
    /// ends with the delimiter and starts after an earlier delimiter (or at the first fragment held).
    /// Earlier fragments stay buffered until a swipe completes, so late arrivals can still join.
    /// </summary>
    public class LocalCardDataParser : ICardDataParser
    {
        private readonly ILogProvider _logger;
        private readonly ICardDatabase _database;

        public LocalCardDataParser(ILogProvider logger, ICardDatabase cardDatabase)
        {
            _logger = logger;
            _database = cardDatabase;
        }

        public (string CardId, long FirstGoodFragmentOrdinal, long LastGoodFragmentOrdinal) GetCardId(Guid assetId, Guid customerId, string partialCardDataStream, long ord, char cardIdDelimiter)
        {
            _database.Add(assetId, partialCardDataStream, ord);
            var fragments = _database.GetCardDataFragments(assetId);
            var delimiter = cardIdDelimiter.ToString();

            for (var end = fragments.Length - 1; end >= 0; end--)
            {
                if (!fragments[end].CardString.EndsWith(delimiter))
                    continue;

                var start = end;
                while (start > 0 && fragments[start - 1].Ordinal == fragments[start].Ordinal - 1 && !fragments[start - 1].CardString.EndsWith(delimiter))
                    start--;

                // A gap before the run means its first part may still be on its way.
                if (start > 0 && fragments[start - 1].Ordinal != fragments[start].Ordinal - 1)
                    continue;

                var run = fragments.Skip(start).Take(end - start + 1).Select(f => f.CardString);
                var cardId = string.Concat(run);
                var lastDelimiter = cardId.LastIndexOf(cardIdDelimiter, cardId.Length - 2 < 0 ? 0 : cardId.Length - 2);
                if (lastDelimiter >= 0)
                    cardId = cardId.Substring(lastDelimiter + 1);

                _logger.Runtime.LogVerbose(Vendor.HP, $"[LocalCardDataParser.GetCardId] Good card read on {assetId} from ordinal {fragments[start].Ordinal} to {fragments[end].Ordinal}");
                _database.FinishGoodSwipe(assetId, fragments[end].Ordinal);
                return (cardId, fragments[start].Ordinal, fragments[end].Ordinal);
            }

            return ("", -1, -1);
        }

        public void ClearCardData(Guid assetId)
        {
            _database.Reset(assetId);
        }
    }
}
