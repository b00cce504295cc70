/*
 * Holds the reader system settings that SS0 encodes and GS0 decodes in CCR_Reader: seven flags for
 * the first byte, the good-beep type and count for the second, three text fields and the priority
 * card type.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public class CCR_Reader_Config
    {
        // configured status variables for HID Reader
        public bool configValid;
        public bool CMB_beeper_automatic;
        public bool CMB_led_automatic;
        public bool CMB_continuous_output;
        public bool CMB_silent_output;
        public bool CMB_pad_USB;
        public bool CMB_EP1_CmdResp;
        public bool CMB_CT_in_Data;
        public bool goodBeepTypeLong;
        public int goodBeepNumBeeps;
        public string logicalUnit;
        public string cardType1;
        public string cardType2;
        public int cardTypePri;
    }
}
