/*
 * Assembles card IDs from fragments that a reader delivers piece by piece for each asset. Each
 * call stores the new fragment in the card database, reads back every stored fragment for that
 * asset in ordinal order, and reparses the whole set. A read is complete when its text ends with
 * the delimiter and has no ordinal gaps after the last delimiter, and it must either follow on
 * from the last good ordinal or come after an earlier delimiter. On success the database records
 * the last ordinal and drops the stored fragments; otherwise they stay for the next call.
 */
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Linq;
using System.ServiceModel;
using System.Text;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class CardDataParser : ICardDataParser
    {
        private readonly ILogProvider _logger;
        private ICardDatabase _database;

        public CardDataParser(ILogProvider logger, ICardDatabase cardDatabase)
        {
            _logger = logger;
            _database = cardDatabase;
        }

        /// <summary>
        /// Returns the parsed ID, which keeps its trailing delimiter, with the first and last
        /// ordinals of the fragments it came from; when nothing parses, the ID is empty and both
        /// ordinals are -1. The ordinals come from the local array, so they survive FinishGoodSwipe
        /// having already removed the stored stream.
        /// </summary>
        public (string CardId, long FirstGoodFragmentOrdinal, long LastGoodFragmentOrdinal) GetCardId(System.Guid assetId, System.Guid customerId, string partialCardDataStream, long ord, char cardIdDelimiter)
        {
            _database.Add(assetId, partialCardDataStream, ord);

            var fragments = _database.GetCardDataFragments(assetId);

            var cardId = ParseDbContents(assetId, fragments, cardIdDelimiter);

            if (!String.IsNullOrEmpty(cardId))
            {
                if (fragments != null && fragments.Length > 0)
                {
                    var firstOrdinal = fragments[0].Ordinal;
                    var lastOrdinal = fragments[fragments.Length - 1].Ordinal;

                    return (cardId, firstOrdinal, lastOrdinal);
                }
            }

            return (cardId, -1, -1);
        }

        /// <summary>
        /// Drops both the stored fragments and the last good ordinal for the asset.
        /// </summary>
        public void ClearCardData(System.Guid assetId)
        {           
            _database.Reset(assetId);
        }

        /// <summary>
        /// Concatenates fragment text in ordinal order and decides whether the buffer forms one
        /// whole card. For example, with \r as the delimiter, ordinals 5 "12" and 6 "34\r" with
        /// last good ordinal 4 give "1234\r"; with last good ordinal 2 they give an empty string
        /// and stay stored.
        /// </summary>
        private string ParseDbContents(System.Guid assetId, CardDataFragment[] fragments, char cardIdDelimiter)
        {
            var loggerName = "CardDataParser.ParseDbContents";
            _logger.Runtime.LogVerbose(Vendor.HP, "[" + loggerName + "] Beginning DB parse.");
            var rVal = "";

            var strBuild = new StringBuilder();

            bool isBad = false;
            // Set once a delimiter is met before the final fragment; the text after it then counts
            // as a fresh card and skips the last-good-ordinal check.
            bool cameFromMiddle = false;

            for (var i = 0; i < fragments.Length; i++)
            {
                var str = fragments[i].CardString;
                var ord = fragments[i].Ordinal;

                _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] Processing fragment {1}, ordinal {2}", loggerName, i, ord));

                strBuild.Append(str);

                if (i != fragments.Length - 1)
                {
                    _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] Processing (non-final) fragment {1}", loggerName, i));

                    // A gap in ordinals, e.g. 4 then 6, marks the read bad; a delimiter starts a
                    // new card, which is bad too when the gap follows it.
                    var gapFollows = fragments[i + 1].Ordinal != ord + 1;
                    if (gapFollows)
                    {
                        isBad = true;
                        _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] This string is corrupted (out of order ordinal) ({1})", loggerName, i));
                    }

                    //Process delimiter in the center middle
                    if (str.Contains(cardIdDelimiter.ToString()))
                    {
                        _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] Found a delimiter in the middle ({1})", loggerName, i));
                        if (str.EndsWith(cardIdDelimiter.ToString()))
                        {
                            strBuild.Clear();
                            // Resetting isBad here forgives gaps seen before this delimiter,
                            // because the text before it has just been discarded.
                            isBad = gapFollows;
                            cameFromMiddle = true;
                            _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] Delimiter in the end of the str, clearing the buffer ({1})", loggerName, i));
                        }
                        else
                        {
                            // Splitting keeps only the text after the last delimiter, so "ab\r12"
                            // leaves "12" in the buffer.
                            var parts = str.Split(cardIdDelimiter);
                            strBuild.Clear();
                            strBuild.Append(parts[parts.Length - 1]);
                            isBad = gapFollows;
                            cameFromMiddle = true;
                            _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] Delimiter in the middle of the str, keeping what's after the delimiter ({1})", loggerName, i));
                        }
                    }
                }
                else
                {
                    _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] This is the last fragment ({1})", loggerName, i));

                    //If other delims are found, make sure the rest are accounted for
                    if (str.Contains(cardIdDelimiter.ToString()))
                    {
                        if (!str.EndsWith(cardIdDelimiter.ToString()))
                        {
                            _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] This string is corrupted (contains delimiter, but doesn't end with the delimiter) ({1})", loggerName, i));
                            isBad = true;
                            strBuild.Append(str);
                        }
                    }
                }
            }

            var finalString = strBuild.ToString();

            // The buffer must end with the delimiter; an empty fragment list gives an empty buffer
            // and so an empty result.
            if (!isBad && finalString.EndsWith(cardIdDelimiter.ToString()))
            {
                if (cameFromMiddle)
                {
                    _logger.Runtime.LogVerbose(Vendor.HP, "[" + loggerName + "] Inferring a good card read from a pile of surrounding reads. - finish good swipe");
                    rVal = finalString;
                    // Recording the last ordinal and removing the stream means the next swipe is
                    // parsed from an empty set.
                    _database.FinishGoodSwipe(assetId, fragments[fragments.Length - 1].Ordinal);
                }
                else
                {
                    _logger.Runtime.LogVerbose(Vendor.HP, "[" + loggerName + "] A potentially good normal card read");

                    var lastOrds = _database.GetLastGoodOrdinal(assetId);
                    _logger.Runtime.LogVerbose(Vendor.HP, string.Format("[{0}] Collect the last good ordinal {1} vs the last ordinal in the fragment list {2}", loggerName, lastOrds, fragments[0].Ordinal - 1));

                    // GetLastGoodOrdinal returns 0 when none is stored, so a first fragment of
                    // ordinal 1 passes either way; the second test lets a reader whose ordinals
                    // restart at 1 succeed even when an older last good ordinal is recorded.
                    if (lastOrds == fragments[0].Ordinal - 1 || fragments[0].Ordinal == 1)
                    {
                        if (fragments[0].Ordinal == 1)
                        {
                            _logger.Runtime.LogVerbose(Vendor.HP, "[" + loggerName + "] Specifically not ignoring the very first swipe from a device.");
                        }

                        rVal = finalString;
                        _database.FinishGoodSwipe(assetId, fragments[fragments.Length - 1].Ordinal);
                        _logger.Runtime.LogVerbose(Vendor.HP, "[" + loggerName + "] YAY A normal good card read, huh. - finish good swipe");
                    }
                    else
                    {
                        _logger.Runtime.LogVerbose(Vendor.HP, "[" + loggerName + "] NOPE, the last ordinal was not the last fragment?");
                    }
                }
            }
            else
            {
                _logger.Runtime.LogVerbose(Vendor.HP, "[" + loggerName + "] Since it's a whole set of corrupted, return null string");
            }

            return rVal;
        }
    }
}
