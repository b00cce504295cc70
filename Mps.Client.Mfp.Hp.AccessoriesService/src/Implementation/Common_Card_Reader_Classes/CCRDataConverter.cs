/*
 * Converts card reader data between hex text, in which each character is two hex digits, plain
 * characters, strings of '0' and '1' bits, and decimal text. asciiToHex encodes text, or the hex
 * form of a byte value, as uppercase hex pairs padded on the left with "30" pairs, and hexToAscii
 * turns pairs back into characters. The bit helpers are chained: reorderBitsOfByte runs HexToBin,
 * swapBinaryOrder and BinToHex on each byte. BinToDec32 passes 32-bit chunks to BinToDecExtended,
 * which builds long decimal sums with the private add and zero. The class keeps no state between
 * calls.
 */
using System;
using System.Globalization;
using System.Text;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public class CCRDataConverter
    {

        /// <summary>
        /// Reads the input two hex digits at a time and appends the character with that code, so
        /// "4142" gives "AB". The input must hold an even count of valid hex digits, because a
        /// trailing single digit or a non-hex pair makes Substring or the parse throw.
        /// </summary>
        public string hexToAscii(string hex)
        {
            StringBuilder sbRaw = new StringBuilder();
            for (int hexCount = 0; hexCount < hex.Length; hexCount += 2)
            {
                sbRaw.Append(Convert.ToString(Convert.ToChar(int.Parse(hex.Substring(hexCount, 2), NumberStyles.HexNumber))));
            }
            return sbRaw.ToString();
        }


        /// <summary>
        /// Writes each character's ASCII byte as two uppercase hex digits, then adds "30" pairs in
        /// front until there are numChar characters. For ("12", 4) the bytes give "3132" and two
        /// pairs are added, giving "30303132". Longer text is not cut down to numChar.
        /// </summary>
        public string asciiToHex(string ascii, int numChar)
        {
            byte[] raw = Encoding.ASCII.GetBytes(ascii);
            StringBuilder result = new StringBuilder();
            foreach (byte a in raw)
            {
                result.Append(a.ToString("X2"));
            }
            if (result.Length < (numChar * 2))
            {
                // The shortfall in hex digits is always even, since each byte adds two, so
                // stepping by two inserts one "30" pair per missing character.
                for (int i = 1, count = (numChar * 2) - result.Length; i <= count; i += 2)
                {
                    result.Insert(0, "30");
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Writes the value as two hex digit characters and then encodes those characters. For
        /// example 196 gives Hi 12 and Lo 4, the text "C4" and the result "4334". Only values from
        /// 0 to 255 yield exactly two characters.
        /// </summary>
        public string asciiToHex(int inbyte, int numChar)
        {
            byte Hi = (byte)(inbyte / 16);
            byte Lo = (byte)(inbyte - (Hi * 16));
            string loNibb = Lo.ToString("X1");
            string hiNibb = Hi.ToString("X1");
            byte[] raw = Encoding.ASCII.GetBytes(hiNibb + loNibb);
            StringBuilder result = new StringBuilder();
            foreach (byte a in raw)
            {
                result.Append(a.ToString("X2"));
            }
            if (result.Length < (numChar * 2))
            {
                for (int i = 1, count = (numChar * 2) - result.Length; i <= count; i += 2)
                {
                    result.Insert(0, "30");
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Turns each hex pair into 8 bits of text, so "A5" becomes "10100101". A trailing single
        /// digit also becomes a full 8 bits, so "F" gives "00001111". Any non-hex digit makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public string HexToBin(string hexData)
        {
            StringBuilder sbRaw = new StringBuilder();
            for (int hexCount = 0; hexCount < hexData.Length; hexCount += 2)
            {
                if ((hexData.Length - hexCount) > 1)
                {
                    sbRaw.Append(Convert.ToString(Convert.ToInt32(hexData.Substring(hexCount, 2), 16), 2).PadLeft(8, '0'));
                }
                else
                {
                    sbRaw.Append(Convert.ToString(Convert.ToInt32(hexData.Substring(hexCount, 1), 16), 2).PadLeft(8, '0'));
                }
            }
            return sbRaw.ToString();
        }

        /// <summary>
        /// Takes the bits 8 at a time from the left and writes each group as two lowercase hex
        /// digits. Leftover bits under 8 become one more value, so "1010010100001" gives "a5" and
        /// then "01". The output is lowercase, unlike the uppercase output of asciiToHex.
        /// </summary>
        public string BinToHex(string binData)
        {
            StringBuilder sbRaw = new StringBuilder();
            StringBuilder sbBin = new StringBuilder(binData);
            while (sbBin.Length >= 8)
            {
                sbRaw.Append(Convert.ToString(Convert.ToInt32(sbBin.ToString().Substring(0, 8), 2), 16).PadLeft(2, '0'));
                sbBin.Remove(0, 8);
            }
            if (sbBin.Length > 0)
            {
                sbRaw.Append(Convert.ToString(Convert.ToInt32(sbBin.ToString(), 2), 16).PadLeft(2, '0'));
            }
            return sbRaw.ToString();
        }

        /// <summary>
        /// Pads on the right to whole bytes, reverses the whole bit string and converts it 8 bits
        /// at a time. For example "101" becomes "10100000", then "00000101", then "05".
        /// </summary>
        public string BinToHexHuman(string binData)
        {
            StringBuilder sbRaw = new StringBuilder();
            StringBuilder sbBin = new StringBuilder(binData);
            if ((sbBin.Length % 8) > 0)
            {
                // The bound is read again after each append, so the loop runs until the length is
                // a multiple of 8; a length of 5 gets three zeros, not five.
                for (int i = 1; i <= (sbBin.Length % 8); i++)
                {
                    sbBin.Append("0");
                }
            }
            string reordered = swapBinaryOrder(sbBin.ToString());
            sbBin.Remove(0, sbBin.Length);
            sbBin.Append(reordered);
            while (sbBin.Length >= 8)
            {
                sbRaw.Append(Convert.ToString(Convert.ToInt32(sbBin.ToString().Substring(0, 8), 2), 16).PadLeft(2, '0'));
                sbBin.Remove(0, 8);
            }
            return sbRaw.ToString();
        }

        /// <summary>
        /// Reverses the order of all characters, so "1100" gives "0011". It works on any string,
        /// not only on bits.
        /// </summary>
        public string swapBinaryOrder(string binData)
        {
            StringBuilder sbRaw = new StringBuilder();
            StringBuilder sbBin = new StringBuilder(binData);
            for (int binCount = (binData.Length - 1); binCount >= 0; binCount--)
            {
                sbRaw.Append(binData.ToString().Substring(binCount, 1));
            }
            return sbRaw.ToString();
        }

        /// <summary>
        /// Pads on the right to whole bytes in the same way as BinToHexHuman, then emits the 8-bit
        /// groups from last to first while keeping the bit order inside each group. For example
        /// "0000000111111111" becomes "1111111100000001".
        /// </summary>
        public string swapByteOrder(string binData)
        {
            StringBuilder sbRaw = new StringBuilder();
            StringBuilder sbBin = new StringBuilder(binData);
            int i = 0;
            if ((sbBin.Length % 8) > 0)
            {
                for (int j = 1; j <= (sbBin.Length % 8); j++)
                {
                    sbBin.Append("0"); // pad with 0's
                }
            }
            // i always points at the last remaining group, because each Remove cuts the group off
            // the end of sbBin.
            i = sbBin.Length - 8;
            while (sbBin.Length >= 8)
            {
                sbRaw.Append(sbBin.ToString().Substring(i, 8));
                sbBin.Remove(i, 8);
                i -= 8;
            }
            return sbRaw.ToString();
        }

        /// <summary>
        /// Flips each '0' to '1' and each '1' to '0' in place in the caller's StringBuilder. Any
        /// other character is left as it is.
        /// </summary>
        public void invertBits(ref StringBuilder bitData)
        {
            for (int bitInvCount = 0; bitInvCount < bitData.Length; bitInvCount++)
            {
                if (bitData.ToString().Substring(bitInvCount, 1) == "0")
                {
                    // invert bit
                    bitData.Replace('0', '1', bitInvCount, 1);
                }
                else
                {
                    bitData.Replace('1', '0', bitInvCount, 1);
                }
            }
        }

        /// <summary>
        /// Reverses the bit order inside each byte of a hex string, so "01" gives "80" and "0F"
        /// gives "f0". The output is lowercase, and the loop bound drops a trailing odd digit.
        /// </summary>
        public string reorderBitsOfByte(string asciiData)
        {
            StringBuilder sbRaw = new StringBuilder();
            for (int idx = 0; idx < (asciiData.Length - 1); idx += 2)
            {
                sbRaw.Append(BinToHex(swapBinaryOrder(HexToBin(asciiData.Substring(idx, 2)))));
            }
            return sbRaw.ToString();
        }

        /// <summary>
        /// Reads the bit string least significant bit first and returns its decimal value as text,
        /// so "0011" is 4 plus 8 and gives "12". Decimal digits are kept as ints with the lowest
        /// digit at index 0, so long inputs never pass through an integer type that could overflow.
        /// The power of two for each set bit is built by repeated doubling and added to the total
        /// with add. Empty input gives "0".
        /// </summary>
        public string BinToDecExtended(string data)
        {
            // Create an array which will represent a long (very large) decimal number.
            // Add a second element to the arrays to handle overflow in case the binary represents a very large number.
            int[] binToDec = new int[(data.Length / 2) + 1];
            // result is one slot longer than binToDec because add reads every index below
            // result.Length-1 from both inputs, and this keeps those reads inside binToDec.
            int[] result = new int[(data.Length / 2) + 2];
            zero(ref result);

            if (data.Length == 0)
            {
                result[0] = 0;
            }
            else if (data.Length == 1)
            {
                if (data.Substring(0, 1) == "1")
                {
                    result[0] = 1;
                }
                else
                {
                    result[0] = 0;
                }
            }
            else
            {

                // 0 Pass
                if (data.Substring(0, 2) == "11")
                {
                    // The first two characters are bits 0 and 1, with weights 1 and 2, so "10" is
                    // 1 and "01" is 2.
                    result[0] = 3;
                }
                else if (data.Substring(0, 2) == "10")
                {
                    result[0] = 1;
                }
                else if (data.Substring(0, 2) == "01")
                {
                    result[0] = 2;
                }
                else
                {
                    result[0] = 0;
                }
                // All other passes
                for (int bitCounter = 2; bitCounter < data.Length; bitCounter++)
                {
                    if (data.Substring(bitCounter, 1) == "1")
                    {
                        // double the decimal value for each bit in a binary number
                        // then add it to the result.
                        zero(ref binToDec);
                        binToDec[0] = 2;
                        // Starting from 2 and doubling bitCounter-1 times gives 2 to the power
                        // bitCounter; for bit 3 the values are 2, 4 and 8.
                        for (int exponentCounter = 1; exponentCounter < bitCounter; exponentCounter++)
                        {
                            add(ref binToDec, binToDec, binToDec);
                        }
                        add(ref result, result, binToDec);
                    }
                }
            }
            StringBuilder strResult = new StringBuilder();
            bool nonZeroFound = false;
            // Digits are written from the highest slot down and leading zeros are skipped, but
            // slot 0 is always written, so a zero value still gives "0".
            for (int i = result.Length - 1; i >= 0; i--)
            {
                if (result[i] != 0)
                    nonZeroFound = true;
                if ((nonZeroFound) || (i == 0))
                {
                    strResult.Append(result[i].ToString());
                }
            }
            binToDec = null;
            result = null;
            return strResult.ToString();
        }


        /// <summary>
        /// Splits the bits into 32-character chunks from the left, converts each chunk with
        /// BinToDecExtended and inserts each result in front of the earlier ones. For 40 bits the
        /// text is the decimal value of the last 8 bits followed by that of the first 32. The parts
        /// are joined with no padding or separator.
        /// </summary>
        public string BinToDec32(string binData)
        {
            StringBuilder total = new StringBuilder();
            StringBuilder sbBin = new StringBuilder(binData);
            while (sbBin.Length >= 32)
            {
                total.Insert(0, BinToDecExtended(sbBin.ToString().Substring(0, 32)));
                sbBin.Remove(0, 32);
            }
            if (sbBin.Length > 0)
            {
                total.Insert(0, BinToDecExtended(sbBin.ToString().Substring(0, sbBin.Length)));
            }
            return total.ToString();
        }

        // Add a1 and a2 digit by digit and return the sum in result
        private void add(ref int[] result, int[] a1, int[] a2)
        {
            int carry = 0;
            int digit = 0;
            int index = 0;

            // Both inputs must be at least result.Length-1 long. Each index is read before it is
            // written, so result can be the same array as a1 or a2, which is how BinToDecExtended
            // doubles binToDec in place.
            for (index = 0; index < (result.Length - 1); index++)
            {
                digit = ((a1[index] + a2[index]) + carry) % 10;
                carry = ((a1[index] + a2[index]) + carry) / 10;
                result[index] = digit;
            }
            // The final carry goes into the last slot, which the loop never writes. When there is
            // no carry, that slot keeps its earlier value.
            if (carry != 0)
            {
                result[index] = carry;
            }
        }

        /// <summary>
        /// BinToDecExtended calls this before rebuilding each power of two in binToDec.
        /// </summary>
        private void zero(ref int[] result)
        {
            for (int count = 0; count < result.Length; count++)
            {
                result[count] = 0;
            }
        }
    }
}
