/*
 * Holds four settable card-type strings for IMfp24SupportedCards; each is null until set.
 */
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class Mfp24SupportedCards : IMfp24SupportedCards
    {
        public string CardType1 { get; set; }
        public string CardType2 { get; set; }
        public string CardType3 { get; set; }
        public string CardType4 { get; set; }
    }
}
