/*
 * Builds command strings for a card reader and decodes its replies, carrying every message as hex
 * text in which each character is two hex digits. CCR_Reader_CMD reads readerConfig, ledConfig,
 * NumBeeps and readSegment to fill in the variable parts of a command. CCR_Decode_Response turns a
 * hex reply back into characters, checks it with CheckCCRResponse and writes the decoded fields
 * into those same objects and into readState. Each set and get command pair uses one bit layout,
 * so settings decoded from GL0 and GS0 can be sent back unchanged with SL0 and SS0. readSegment
 * must not change between building a G0 command and decoding its reply.
 */
using System;
using System.Text;
using Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes;
using OXPd.Service.Accessories;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public class CCR_Reader
    {
        /// <summary>
        /// Both objects are read by CCR_Reader_CMD and overwritten by CCR_Decode_Response. Their
        /// configValid flags are set true by a successful GS0 or GL0 decode and cleared by
        /// ReaderReset.
        /// </summary>
        public CCR_Reader_Config readerConfig = new CCR_Reader_Config();
        public CCR_LED_Config ledConfig = new CCR_LED_Config();

        /// <summary>
        /// This is the character length that CheckCCRResponse requires of a reply; a 48-digit hex
        /// command, such as a beep command, has the same length.
        /// </summary>
        public const int CCRLength = 24;
        /// <summary>
        /// BL and BS send this count, but only its low hex digit reaches the command, so both 3 and
        /// 19 send the character '3'.
        /// </summary>
        public int NumBeeps;
        /// <summary>
        /// This is the segment that G0 requests, from 0 to 3. Segment 0 is decoded by
        /// DecodeReadData, and segments 1 to 3 fill readDataASCII directly.
        /// </summary>
        public int readSegment;

        /// <summary>
        /// DecodeReadData sets this field together with readCardType, readDataASCII, numBitsRead
        /// and readDateTime to describe the last accepted card read.
        /// </summary>
        public bool validReadData;
        public string readCardType;
        public string readDataASCII;
        public string readDataHex;
        public int numBitsRead;
        public DateTime readDateTime;

        public CCR_PollingRead_State readState = new CCR_PollingRead_State();

        private const string zeroPad20 = "3030303030303030303030303030303030303030";
        private const string zeroPad15 = "303030303030303030303030303030";

        /// <summary>
        /// This hex pair ends each command literal in CCR_Reader_CMD, and EP1DataComplete and
        /// StripTrailingChar look for it as the end of a message.
        /// </summary>
        private const string term = "0D";

        public CCR_Reader()
        {
            // new instance gets a "reset configured reader" set of variables
            ReaderReset();
        }

        public void ReaderReset()
        {
            // start off the reading with a reset config and empty other variables
            readerConfig.configValid = false;
            // cardTypePri starts at 1, while the card types and the logical unit start as
            // four-character text, the width that SS0 encodes them at.
            readerConfig.cardTypePri = 1;
            readerConfig.cardType1 = "0000";
            readerConfig.cardType2 = "0000";
            readerConfig.logicalUnit = "0000";
            readerConfig.CMB_beeper_automatic = false;
            readerConfig.CMB_continuous_output = false;
            readerConfig.CMB_led_automatic = false;
            readerConfig.CMB_pad_USB = false;
            readerConfig.CMB_silent_output = false;
            readerConfig.CMB_EP1_CmdResp = false;
            readerConfig.CMB_CT_in_Data = false;
            readerConfig.goodBeepTypeLong = false;
            readerConfig.goodBeepNumBeeps = 0;

            ledConfig.configValid = false;
            ledConfig.Good = CCR_LED_COLOR.OFF;
            ledConfig.Reading = CCR_LED_COLOR.OFF;
            ledConfig.Ready = CCR_LED_COLOR.OFF;
            ledConfig.Sending = CCR_LED_COLOR.OFF;
            ledConfig.Bad = CCR_LED_COLOR.OFF;

            NumBeeps = 0;

            readState.QS0_valid = false;
            readState.DataReady = false;
            readState.CardTypeRead = null;
            readState.GQ0_valid = false;
            readState.DataAge = 0;
            readState.OverrunCount = 0;
            readState.G00_valid = false;
            readState.bitsRead = 0;

            readSegment = 0;
            validReadData = false;
            readCardType = null;
            readDataASCII = null;
            readDataHex = null;
            readDateTime = DateTime.Now;
        }

        /// <summary>
        /// Returns the hex text of the command for cmd. It returns null for a G0 with readSegment
        /// outside 0 to 3 and for any command it does not list. Fixed commands are literals; the
        /// others place encoded fields between a prefix and "30" filler before the "0D" end pair.
        /// </summary>
        public string CCR_Reader_CMD(CCR_CMD cmd)
        {
            CCRDataConverter converter = new CCRDataConverter();
            string cmdSend;

            //general pieces
            string ledReady = null;
            string results = null;
            string numBeep = null;
            int lb = 0;

            switch (cmd)
            {
                case CCR_CMD.QRZ:				//Query Revision Level (ZZZ)
                    cmdSend = "51525A30303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.QSV:				//Query Software Version (Part Number)
                    cmdSend = "51535630303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.QSX0:				//Query Serial Number
                    cmdSend = "51535830303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.QSX1:				//Query Serial Number 1
                    cmdSend = "51535831303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.FD0:				//Flash Green - Mute beeper (3 times)
                    cmdSend = "46443030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.FR0:				//Flash Red - Mute beeper (3 times)
                    cmdSend = "46523030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.FW0:				//Flash Amber - Mute beeper (3 times)
                    cmdSend = "46573030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.BL:				//Long Beep (XX)
                    // asciiToHex gives four hex digits here, and keeping the last two sends one
                    // character, the low hex digit of NumBeeps.
                    numBeep = converter.asciiToHex(NumBeeps, 2);
                    cmdSend = "424C" + numBeep.Substring(numBeep.Length - 2, 2) + "30303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.BS:				//Short Beeps (xx)
                    numBeep = converter.asciiToHex(NumBeeps, 2);
                    cmdSend = "4253" + numBeep.Substring(numBeep.Length - 2, 2) + "30303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.GL0:				//Get LED Config
                    cmdSend = "474C3030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.SL0:				//Set LED Configuration
                    // Ready gets a field of its own: "30" followed by "30" to "33" for OFF, RED,
                    // GREEN or AMBER. The other four LEDs share one byte with two bits each.
                    switch (ledConfig.Ready)
                    {
                        case CCR_LED_COLOR.OFF:
                            ledReady = "30" + "30";
                            break;
                        case CCR_LED_COLOR.RED:
                            ledReady = "30" + "31";
                            break;
                        case CCR_LED_COLOR.GREEN:
                            ledReady = "30" + "32";
                            break;
                        case CCR_LED_COLOR.AMBER:
                            ledReady = "30" + "33";
                            break;
                        default:
                            ledReady = "30" + "30";
                            break;
                    }
                    // lb packs two-bit codes, OFF=0, RED=1, GREEN=2 and AMBER=3, with Sending in
                    // bits 0-1, Bad in 2-3, Good in 4-5 and Reading in 6-7. The GL0 decode reads
                    // back this same layout.
                    lb = 0;
                    switch (ledConfig.Sending)
                    {
                        case CCR_LED_COLOR.OFF:
                            lb |= 0x00;
                            break;
                        case CCR_LED_COLOR.RED:
                            lb |= 0x01;
                            break;
                        case CCR_LED_COLOR.GREEN:
                            lb |= 0x02;
                            break;
                        case CCR_LED_COLOR.AMBER:
                            lb |= 0x03;
                            break;
                        default:
                            lb |= 0x00;
                            break;
                    }
                    switch (ledConfig.Bad)
                    {
                        case CCR_LED_COLOR.OFF:
                            lb |= 0x00;
                            break;
                        case CCR_LED_COLOR.RED:
                            lb |= 0x04;
                            break;
                        case CCR_LED_COLOR.GREEN:
                            lb |= 0x08;
                            break;
                        case CCR_LED_COLOR.AMBER:
                            lb |= 0x0C;
                            break;
                        default:
                            lb |= 0x00;
                            break;
                    }
                    switch (ledConfig.Good)
                    {
                        case CCR_LED_COLOR.OFF:
                            lb |= 0x00;
                            break;
                        case CCR_LED_COLOR.RED:
                            lb |= 0x10;
                            break;
                        case CCR_LED_COLOR.GREEN:
                            lb |= 0x20;
                            break;
                        case CCR_LED_COLOR.AMBER:
                            lb |= 0x30;
                            break;
                        default:
                            lb |= 0x00;
                            break;
                    }
                    switch (ledConfig.Reading)
                    {
                        case CCR_LED_COLOR.OFF:
                            lb |= 0x00;
                            break;
                        case CCR_LED_COLOR.RED:
                            lb |= 0x40;
                            break;
                        case CCR_LED_COLOR.GREEN:
                            lb |= 0x80;
                            break;
                        case CCR_LED_COLOR.AMBER:
                            lb |= 0xC0;
                            break;
                        default:
                            lb |= 0x00;
                            break;
                    }
                    // The byte is sent as two hex digit characters. For example, Reading GREEN,
                    // Good GREEN, Bad RED and Sending OFF give 0x80+0x20+0x04 = 0xA4, the text
                    // "A4" and the hex "4134".
                    results = converter.asciiToHex(lb, 2);
                    cmdSend = "534C30" + results + ledReady + "303030303030303030303030303030300D";
                    break;
                case CCR_CMD.GS0:				//Get System Configuration
                    cmdSend = "47533030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.SS0:				//Set System Configuration
                    // The first byte holds one flag per setting, from beeper automatic at 0x80
                    // down to card type in data at 0x02. Bit 0x01 is never set here.
                    lb = 0;
                    if (readerConfig.CMB_beeper_automatic == true)
                        lb += 128;
                    if (readerConfig.CMB_led_automatic == true)
                        lb += 64;
                    if (readerConfig.CMB_continuous_output == true)
                        lb += 32;
                    if (readerConfig.CMB_silent_output == true)
                        lb += 16;
                    if (readerConfig.CMB_pad_USB == true)
                        lb += 8;
                    if (readerConfig.CMB_EP1_CmdResp == true)
                        lb += 4;
                    if (readerConfig.CMB_CT_in_Data == true)
                        lb += 2;
                    results = converter.asciiToHex(lb, 2);
                    // The second byte is 0x80 for a long good beep plus the beep count shifted
                    // into bits 4-6, so a long beep sounded twice is 128+32 = 0xA0. Counts above 7
                    // spill into bit 7 and above.
                    lb = 0;
                    if (readerConfig.goodBeepTypeLong == true)
                        lb += 128;
                    lb += readerConfig.goodBeepNumBeeps << 4;
                    numBeep = converter.asciiToHex(lb, 2);
                    // The three text fields are padded on the left to four characters, and
                    // cardTypePri is written as two hex digit characters. With the prefix, the
                    // filler and the end pair this makes 3+2+2+4+4+4+2+2+1 = 24 characters. A text
                    // field longer than four characters is not cut and makes the command longer.
                    string logUnitRate = converter.asciiToHex(readerConfig.logicalUnit, 4);
                    string cardType1 = converter.asciiToHex(readerConfig.cardType1, 4);
                    string cardType2 = converter.asciiToHex(readerConfig.cardType2, 4);
                    string cardType3 = converter.asciiToHex(readerConfig.cardTypePri, 2);

                    cmdSend = "535330" + results + numBeep + logUnitRate + cardType1 + cardType2 + cardType3 + "30300D";
                    break;
                case CCR_CMD.QS0:				//Query Status
                    cmdSend = "51533030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.GQ0:				//Get Query Status w/reader data
                    cmdSend = "47513030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.CD0:				//Clear Data Buffer (Card)
                    cmdSend = "43443030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.CQ0:				//Clear Query Buffer
                    cmdSend = "43513030303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.PAS:				//Password Authentication
                    cmdSend = "50415330303030303030303030303030303030303030300D";
                    break;
                case CCR_CMD.G0:				//Read Data
                    // The segment is sent as one character, its hex digit, taken from the last two
                    // hex digits that asciiToHex returns.
                    if ((readSegment >= 0) && (readSegment < 4))
                    {
                        numBeep = converter.asciiToHex(readSegment, 2);
                        cmdSend = "4730" + numBeep.Substring(numBeep.Length - 2, 2) + "30303030303030303030303030303030303030300D";
                    }
                    else
                        cmdSend = null;
                    break;
                default:
                    cmdSend = null;
                    break;
            }
            return cmdSend;
        }

        /// <summary>
        /// Turns respHex back into characters and accepts only a 24-character reply that starts
        /// with 'R'. The offsets below count from that 'R' at index 0. Returns false for a rejected
        /// reply, an unlisted command or a G0 reply that fails to decode. Returns true for commands
        /// whose reply holds nothing to decode.
        /// </summary>
        public bool CCR_Decode_Response(CCR_CMD cmd, string respHex)
        {
            CCRDataConverter converter = new CCRDataConverter();
            Int32 b;
            string respASCII = converter.hexToAscii(respHex);
            if (CheckCCRResponse(respASCII))
            {
                switch (cmd)
                {
                    case CCR_CMD.GS0:               //Get System Configuration
                        // Characters 3-4 hold the flag byte, 5-6 the beep byte, 7-10 the logical
                        // unit, 11-14 and 15-18 the two card types, and 19-20 cardTypePri. This is
                        // the same order that SS0 writes them in, and a non-hex byte field makes
                        // Convert.ToInt16 throw.
                        b = Convert.ToInt16(respASCII.Substring(3, 2), 16);
                        readerConfig.CMB_beeper_automatic = (b & 0x80) > 0;
                        readerConfig.CMB_led_automatic = (b & 0x40) > 0;
                        readerConfig.CMB_continuous_output = (b & 0x20) > 0;
                        readerConfig.CMB_silent_output = (b & 0x10) > 0;
                        readerConfig.CMB_pad_USB = (b & 0x08) > 0;
                        readerConfig.CMB_EP1_CmdResp = (b & 0x04) > 0;
                        readerConfig.CMB_CT_in_Data = (b & 0x02) > 0;
                        b = Convert.ToInt16(respASCII.Substring(5, 2), 16);
                        readerConfig.goodBeepTypeLong = (b & 0x80) > 0;
                        // The mask 0x70 reads back bits 4-6, the range that SS0 shifts the beep
                        // count into.
                        readerConfig.goodBeepNumBeeps = ((b & 0x70) >> 4);
                        readerConfig.logicalUnit = respASCII.Substring(7, 4);
                        readerConfig.cardType1 = respASCII.Substring(11, 4);
                        readerConfig.cardType2 = respASCII.Substring(15, 4);
                        readerConfig.cardTypePri = Convert.ToInt16(respASCII.Substring(19, 2), 16);

                        readerConfig.configValid = true;
                        return true;
                    case CCR_CMD.GL0:               //Get LED Config
                        // This byte splits into the four two-bit fields that SL0 packs, and a
                        // field value of 3 falls through to AMBER in the last branch.
                        b = Convert.ToInt16(respASCII.Substring(3, 2), 16);
                        if ((b & 0xC0) > 0)
                        {
                            if (((b & 0xC0) >> 6) == 1)
                                ledConfig.Reading = CCR_LED_COLOR.RED;
                            else if (((b & 0xC0) >> 6) == 2)
                                ledConfig.Reading = CCR_LED_COLOR.GREEN;
                            else
                                ledConfig.Reading = CCR_LED_COLOR.AMBER;
                        }
                        else
                            ledConfig.Reading = CCR_LED_COLOR.OFF;
                        if ((b & 0x30) > 0)
                        {
                            if (((b & 0x30) >> 4) == 1)
                                ledConfig.Good = CCR_LED_COLOR.RED;
                            else if (((b & 0x30) >> 4) == 2)
                                ledConfig.Good = CCR_LED_COLOR.GREEN;
                            else
                                ledConfig.Good = CCR_LED_COLOR.AMBER;
                        }
                        else
                            ledConfig.Good = CCR_LED_COLOR.OFF;
                        if ((b & 0x0C) > 0)
                        {
                            if (((b & 0x0C) >> 2) == 1)
                                ledConfig.Bad = CCR_LED_COLOR.RED;
                            else if (((b & 0x0C) >> 2) == 2)
                                ledConfig.Bad = CCR_LED_COLOR.GREEN;
                            else
                                ledConfig.Bad = CCR_LED_COLOR.AMBER;
                        }
                        else
                            ledConfig.Bad = CCR_LED_COLOR.OFF;
                        if ((b & 0x03) > 0)
                        {
                            if ((b & 0x03) == 1)
                                ledConfig.Sending = CCR_LED_COLOR.RED;
                            else if ((b & 0x03) == 2)
                                ledConfig.Sending = CCR_LED_COLOR.GREEN;
                            else
                                ledConfig.Sending = CCR_LED_COLOR.AMBER;
                        }
                        else
                            ledConfig.Sending = CCR_LED_COLOR.OFF;
                        // Only the low two bits of characters 5-6 are used for Ready, which
                        // matches the second character of the Ready field that SL0 sends.
                        b = Convert.ToInt16(respASCII.Substring(5, 2), 16);
                        if ((b & 0x03) > 0)
                        {
                            if ((b & 0x03) == 1)
                                ledConfig.Ready = CCR_LED_COLOR.RED;
                            else if ((b & 0x03) == 2)
                                ledConfig.Ready = CCR_LED_COLOR.GREEN;
                            else
                                ledConfig.Ready = CCR_LED_COLOR.AMBER;
                        }
                        else
                            ledConfig.Ready = CCR_LED_COLOR.OFF;

                        ledConfig.configValid = true;
                        return true;
                    case CCR_CMD.QS0:				//Query Status
                        // A status byte of 0x01 means data is ready and 0x00 means no data; any
                        // other value marks the reply invalid, and that validity is what the
                        // method returns. The card type at characters 5-8 is stored in every case.
                        readState.QS0_valid = true;
                        readState.DataReady = false;
                        readState.CardTypeRead = null;
                        b = Convert.ToInt16(respASCII.Substring(3, 2), 16);
                        if (b == 0x01)
                        {
                            readState.DataReady = true;
                        }
                        else
                        {
                            if (b != 0x00)
                                readState.QS0_valid = false;
                        }
                        readState.CardTypeRead = respASCII.Substring(5, 4);
                        return readState.QS0_valid;
                    case CCR_CMD.G0:				    //Read Raw Data For Segment
                        // G00_valid is cleared before decoding, so a failed decode leaves it
                        // false.
                        if (readSegment == 0)			//Read raw data segment 0
                        {
                            readState.G00_valid = false;
                            if (DecodeReadData(respASCII))
                            {
                                readState.G00_valid = true;
                                return true;
                            }
                        }
                        else if (readSegment <= 3)		//Read data for future segment implementation
                        {
                            // Segments 1 to 3 are accepted only when character 2 echoes the
                            // requested segment as a hex digit, and the 20 characters after it
                            // become readDataASCII. A mismatch breaks out of the switch, and the
                            // method returns false.
                            if ((Convert.ToInt16(respASCII.Substring(2, 1), 16) == readSegment))
                            {
                                readDataASCII = respASCII.Substring(3, 20);
                                return true;
                            }
                        }
                        break;
                    //These commands all work the same way, ie: they return an OK response or error (CCR_CMD_STATUS)
                    //Fall through
                    case CCR_CMD.QRZ:				//Query Revision Level (ZZZ)
                    case CCR_CMD.QSV:				//Query Software Version (Part Number)
                    case CCR_CMD.QSX0:				//Query Serial Number
                    case CCR_CMD.QSX1:				//Query Serial Number 1
                    case CCR_CMD.BL:				//Long Beep (3 times)
                    case CCR_CMD.BS:				//Short Beeps (x)
                    case CCR_CMD.SL0:				//Set LED Configuration (No Response)          
                    case CCR_CMD.FD0:				//Flash Green – Mute beeper (3 times)
                    case CCR_CMD.FR0:				//Flash Red - Mute beeper (3 times)
                    case CCR_CMD.FW0:				//Flash Amber - Mute beeper (3 times)
                    case CCR_CMD.GQ0:				//Get Query Status w/reader data
                    case CCR_CMD.CD0:				//Clear Data Buffer (Card)
                    case CCR_CMD.CQ0:				//Clear Query Buffer
                    case CCR_CMD.PAS:				//Password Authentication
                    case CCR_CMD.SS0:				//Set System Configuration
                        // These replies are accepted as soon as CheckCCRResponse passes, and none
                        // of their content is stored.
                        return true;
                    default:
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the length and the first character are checked, and a null reply throws at Length.
        /// </summary>
        public bool CheckCCRResponse(string resp)
        {
            if (resp.Length == CCRLength)
            {
                //Check that command response is 'R'.  In some cases could be 'E41'
                if (resp.Substring(0, 1) == "R")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Accepts text that starts with "R00". It reads the card type from characters 3-6, the bit
        /// count as hex from 7-8, and the data from character 9 up to but not including the last
        /// character, which is 14 data characters in a 24-character reply. The outputs are cleared
        /// first, so a rejected reply leaves validReadData false and the bit counts at 0.
        /// </summary>
        public bool DecodeReadData(string data)
        {
            CCRDataConverter converter = new CCRDataConverter();
            validReadData = false;
            numBitsRead = 0;
            readState.bitsRead = 0;
            if (data.Substring(0, 3) == "R00")
            {
                // In this branch the data characters must be hex digits. The HexToBin and BinToHex
                // round trip keeps their value but writes them in lowercase, and a trailing odd
                // digit X becomes "0X".
                if (readerConfig.CMB_CT_in_Data)
                {
                    numBitsRead = readState.bitsRead = Convert.ToInt16(data.Substring(7, 2), 16);//"RR32ddd.." where "dd"=number of bits
                    readCardType = data.Substring(3, 4);//Get card type - not valid if no card ready
                    string result = converter.HexToBin(data.Substring(9, (data.Length - 10)));
                    readDataASCII = converter.BinToHex(result);//Now convert the raw unguaranteed ASCII data to a raw hex string
                }
                else
                {
                    numBitsRead = readState.bitsRead = Convert.ToInt16(data.Substring(7, 2), 16);//"RR32ddd.." where "dd"=number of bits
                    readCardType = data.Substring(3, 4);//Get card type - not valid if no card ready
                    readDataASCII = data.Substring(9, (data.Length - 10));//Now gett the raw unguaranteed ASCII data - no conversion means directly convert to decimal for numbers			
                }

                readDateTime = DateTime.Now;
                validReadData = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether raw hex data holds a whole reply. It needs at least 8 characters, a "0D"
        /// pair at a pair boundary and 'R' or 'E' as the first character. "R00" marks card data,
        /// and any other accepted start marks a command response. When the result is false,
        /// commandTooLong is set for 32 or more characters.
        /// </summary>
        public static bool EP1DataComplete(string dataHex, ref bool commandTooLong, ref CCREP1Type type)
        {
            CCRDataConverter converter = new CCRDataConverter();
            bool termFound = false;
            commandTooLong = false;
            type = CCREP1Type.Unknown;
            string data = converter.hexToAscii(dataHex);
            // Reqular card reads are filled with zeros - so can filter them as they can't contain a complete 4 byte response
            if (data.Length < 8)
            {
                return false;
            }
            string respFirstChar = data.Substring(0, 1);
            // The scan steps by two so that only whole pairs match, and it checks every pair
            // instead of stopping at the first match.
            for (int i = 0; i < dataHex.Length; i += 2)
            {
                if (dataHex.Substring(i, 2) == term)
                {
                    termFound = true;
                }
            }
            if (termFound)
            {
                if ((respFirstChar == "R") || (respFirstChar == "E"))
                {
                    if (data.Substring(0, 3) == "R00")
                    {
                        type = CCREP1Type.CardData;
                    }
                    else
                    {
                        type = CCREP1Type.CommandReponse;
                    }
                    return true;
                }
            }
            // This length check runs whenever no complete reply was found, including when a "0D"
            // is present but the first character is not 'R' or 'E'.
            if (data.Length >= 32)
            {
                commandTooLong = true;
            }
            return false;
        }

        /// <summary>
        /// Copies hex text up to the first "0D", appends "0D" and drops everything after it. The
        /// search checks every character offset, not only pair boundaries. The input must contain
        /// "0D"; without it, Substring runs past the end and throws.
        /// </summary>
        public static string StripTrailingChar(string dataHex)
        {
            CCRDataConverter converter = new CCRDataConverter();
            StringBuilder strb = new StringBuilder();
            for (int i = 0; dataHex.Substring(i, 2) != term; i++)
            {
                strb.Append(dataHex[i]);
            }
            strb.Append(term);
            return strb.ToString();
        }

        /// <summary>
        /// Writes each byte of the report as two uppercase hex digits, the form that hexToAscii,
        /// EP1DataComplete and CCR_Decode_Response take.
        /// </summary>
        public static string convertCmdResponseHex(HidReport resp)
        {
            StringBuilder sbRaw = new StringBuilder();
            foreach (byte b in resp.data)
            {
                sbRaw.Append(b.ToString("X2"));
            }
            return sbRaw.ToString();
        }
    }
}
