using Mps.Client.Mfp.Hp.AccessoriesService.Implementation;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using System;
using System.Linq;

namespace Mps.Client.Mfp.Hp.AccessoriesService
{
	partial class LocalCardDatabase
	{
		public CardDataFragment[] GetCardDataFragments(Guid assetId)
		{
			return GetCardDataFragmentsList(assetId).ToArray();
		}

		/// <summary>
		/// A good swipe drops its fragments and all earlier ones, so the last good ordinal is the
		/// one just before the earliest fragment still held; 0 when nothing is held.
		/// </summary>
		long ICardDatabase.GetLastGoodOrdinal(Guid assetId)
		{
			var first = GetCardDataFragmentsList(assetId).FirstOrDefault();
			return first == null ? 0 : first.Ordinal - 1;
		}
	}
}
