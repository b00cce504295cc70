/*
 * Settings object with one flag and six text properties. Every string starts as an empty string
 * rather than null.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class Mfp24CardReaderHelperConfiguration
    {
        public bool SupportsExtendedConfiguration { get; set; }
        public string CardType1 { get; set; } = "";
        public string CardType2 { get; set; } = "";
        public string CardType3 { get; set; } = "";
        public string CardType4 { get; set; } = "";
        public string CardReaderSettingsHead { get; set; } = "";
        public string CardReaderSettingsTail { get; set; } = "";
    }
}
