/*
 * Buffers partial card data per asset until a swipe is recognized. Each asset's Guid string maps
 * to a PartialCardStream, which keeps its fragments sorted by ordinal. The outer cardDataLock
 * guards the asset map, and each stream's own lock guards its fragments. Callers add fragments and
 * read them back in ordinal order. They then drop the used ones with FinishGoodSwipe or
 * ClearThisSwipe, or drop the whole stream with Reset.
 */
using Mps.Client.Mfp.Hp.AccessoriesService.Implementation;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mps.Client.Mfp.Hp.AccessoriesService
{
	partial class LocalCardDatabase : ICardDatabase
	{
		private class PartialCardStream
		{
			public void Add(string partialCardstring, long ord)
			{
				lock (streamLock)
				{
					cardStream.Add(ord, new CardDataFragment(partialCardstring, ord));
				}
			}

			public void Remove(long ord)
			{
				lock (streamLock)
				{
					cardStream.Remove(ord);
				}
			}

			/// <summary>
			/// Removes every fragment whose ordinal is less than or equal to ord: with ordinals 3,
			/// 5 and 8 buffered, ord 5 leaves only 8.
			/// </summary>
			public void RemoveEarlierFragments(long ord)
			{
				lock (streamLock)
				{
					// Note that the implicit shared copy made by the ToList() is essential.
					foreach (long oldKey in cardStream.Keys.Where(x => x <= ord).ToList())
					{
						cardStream.Remove(oldKey);
					}
				}
			}

			public void ClearThisSwipe(List<long> candidateOrdinals)
			{
				lock (streamLock)
				{
					foreach (long ord in candidateOrdinals)
					{
						cardStream.Remove(ord);
					}
				}
			}

			public List<CardDataFragment> GetCardDataFragments()
			{
				lock (streamLock)
				{
					// SortedDictionary yields values in ascending ordinal order, and ToList hands
					// callers a new list they can read after the lock is released.
					return cardStream.Values.AsEnumerable().ToList();
				}
			}

			private SortedDictionary<long, CardDataFragment> cardStream = new SortedDictionary<long, CardDataFragment>();
			private object streamLock = new object();
		}

		void ICardDatabase.Add(Guid assetId, string partialCardDataStream, long ord)
		{
			lock (cardDataLock)
			{
				PartialCardStream psd;
				_cardStreams.TryGetValue(assetId.ToString(), out psd);

				if (psd == null)
				{
					psd = new PartialCardStream();
					_cardStreams.Add(assetId.ToString(), psd);
				}

				try
				{
					psd.Add(partialCardDataStream, ord);
				}
				catch (ArgumentException)
				{
					// A repeated ordinal makes SortedDictionary.Add throw, so the asset's stream
					// is discarded and restarted with just this fragment. The nested Reset
					// re-enters cardDataLock on the same thread, which C# locks allow.
					Reset(assetId);
					psd = new PartialCardStream();
					_cardStreams.Add(assetId.ToString(), psd);
					psd.Add(partialCardDataStream, ord);
				}
			}
		}

		public List<CardDataFragment> GetCardDataFragmentsList(Guid assetId)
		{
			lock (cardDataLock)
			{
				PartialCardStream psd;
				_cardStreams.TryGetValue(assetId.ToString(), out psd);

				// An unknown asset gets an empty stream registered, so the result is an empty list
				// rather than null.
				if (psd == null)
				{
					psd = new PartialCardStream();
					_cardStreams.Add(assetId.ToString(), psd);
				}

				return psd.GetCardDataFragments();
			}
		}

		public void FinishGoodSwipe(Guid assetId, long lastGoodOrdinal)
		{
			lock (cardDataLock)
			{
				if (_cardStreams.ContainsKey(assetId.ToString()) == false)
				{
					return;
				}

				_cardStreams[assetId.ToString()].RemoveEarlierFragments(lastGoodOrdinal);
			}
		}

		public void Reset(Guid assetId)
		{
			lock (cardDataLock)
			{
				if (_cardStreams.ContainsKey(assetId.ToString()) == false)
				{
					return;
				}

				_cardStreams.Remove(assetId.ToString());
			}
		}

		public void ClearThisSwipe(Guid assetId, List<long> candidateOrdinals)
		{
			lock (cardDataLock)
			{
				if (_cardStreams.ContainsKey(assetId.ToString()) == false)
				{
					return;
				}

				_cardStreams[assetId.ToString()].ClearThisSwipe(candidateOrdinals);
			}
		}

		private Dictionary<string, PartialCardStream> _cardStreams = new Dictionary<string, PartialCardStream>();
		private readonly object cardDataLock = new object();
	}
}
