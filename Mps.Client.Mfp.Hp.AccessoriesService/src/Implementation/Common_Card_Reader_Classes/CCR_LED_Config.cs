/*
 * Holds one color for each reader LED state; SL0 packs these colors and the GL0 decode in
 * CCR_Reader fills them.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public class CCR_LED_Config
    {
        public bool configValid;
        public CCR_LED_COLOR Ready;
        public CCR_LED_COLOR Reading;
        public CCR_LED_COLOR Good;
        public CCR_LED_COLOR Bad;
        public CCR_LED_COLOR Sending;
    }
}
