/*
 * Keeps, per asset, the card-reader fragments received so far and the ordinal of the last good
 * swipe, in two dictionaries keyed by the asset ID's string form. Each dictionary has its own
 * lock, and Reset and FinishGoodSwipe take the two locks one after the other. Add calls Reset
 * while already holding the card-data lock, which Monitor allows because it is reentrant.
 */
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class CardDatabase : ICardDatabase
    {
        private Dictionary<string, PartialCardStream> _cardStreams = new Dictionary<string, PartialCardStream>();

        private Dictionary<string, long> _lastGoodOrdinals = new Dictionary<string, long>();

        private readonly object cardDataLock = new object();
        private readonly object ordinalsLock = new object();

        /// <summary>
        /// Fragments for one asset, kept sorted by ordinal so readers get them in sequence; adding
        /// an ordinal already present throws ArgumentException.
        /// </summary>
        private class PartialCardStream
        {
            private SortedDictionary<long, string> cardStream = new SortedDictionary<long, string>();

            private object streamLock = new object();

            public void Add(string partialCardstring, long ord)
            {
                lock (streamLock)
                {
                    cardStream.Add(ord, partialCardstring);
                }
            }

            /// <summary>
            /// Builds new fragment objects on every call, so callers get a snapshot in ascending
            /// ordinal order.
            /// </summary>
            public CardDataFragment[] GetCardDataFragments()
            {
                lock(streamLock)
                {
                    var walletCards = new List<CardDataFragment>();

                    foreach (var currentKvp in cardStream.Keys)
                    {
                        walletCards.Add(new CardDataFragment(cardStream[currentKvp], currentKvp));
                    }

                    return walletCards.ToArray();
                }
            }
        }
        
        public void Add(Guid assetId, string partialCardDataStream, long ord)
        {
            lock (cardDataLock)
            {
                PartialCardStream cardStream;
                _cardStreams.TryGetValue(assetId.ToString(), out cardStream);

                if (cardStream == null)
                {
                    cardStream = new PartialCardStream();
                    _cardStreams.Add(assetId.ToString(), cardStream);
                }

                // A repeated ordinal is taken as a restarted sequence: the asset's stream and last
                // good ordinal are both discarded, and a new stream holds only this fragment.
                try
                {
                    cardStream.Add(partialCardDataStream, ord);
                }
                catch (ArgumentException)
                {
                    Reset(assetId);
                    cardStream = new PartialCardStream();
                    _cardStreams.Add(assetId.ToString(), cardStream);
                    cardStream.Add(partialCardDataStream, ord);
                }
            }
        }

        public CardDataFragment[] GetCardDataFragments(Guid assetId)
        {
            lock (cardDataLock)
            {
                PartialCardStream cardStream;
                _cardStreams.TryGetValue(assetId.ToString(), out cardStream);

                // Asking for an unknown asset creates an empty stream and returns an empty array
                // rather than null.
                if (cardStream == null)
                {
                    cardStream = new PartialCardStream();
                    _cardStreams.Add(assetId.ToString(), cardStream);
                }

                return cardStream.GetCardDataFragments(); ;
            }
        }

        /// <summary>
        /// Removing the stream after recording the ordinal makes the next swipe start from no
        /// fragments.
        /// </summary>
        public void FinishGoodSwipe(Guid assetId, long lastGoodOrdinal)
        {
            lock (ordinalsLock)
            {
                _lastGoodOrdinals[assetId.ToString()] = lastGoodOrdinal;
            }

            lock (cardDataLock)
            {
                _cardStreams.Remove(assetId.ToString());
            }
        }

        /// <summary>
        /// Clears both the ordinal and the stream; unknown assets are ignored, since
        /// Dictionary.Remove just returns false.
        /// </summary>
        public void Reset(Guid assetId)
        {
            lock (ordinalsLock)
            {
                _lastGoodOrdinals.Remove(assetId.ToString());
            }

            lock (cardDataLock)
            {
                _cardStreams.Remove(assetId.ToString());
            }
        }

        public long GetLastGoodOrdinal(Guid assetId)
        {
            // TryGetValue leaves 0 when nothing is recorded, so 0 means no good swipe yet.
            long lastGoodOrdinal = 0;

            lock (ordinalsLock)
            {
                _lastGoodOrdinals.TryGetValue(assetId.ToString(), out lastGoodOrdinal);
            }

            return lastGoodOrdinal;
        }
    }
    
}
