/*
 * Declares exactly four read-write strings for card types, numbered one to four.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    public interface IMfp24SupportedCards
    {
        string CardType1 { get; set; }
        string CardType2 { get; set; }
        string CardType3 { get; set; }
        string CardType4 { get; set; }
    }
}
