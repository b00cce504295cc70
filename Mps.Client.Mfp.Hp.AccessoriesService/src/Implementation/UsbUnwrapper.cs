/*
 * Turns a sequence of HID reports into text and picks the decoding method from the device IDs
 * through the injected detector. For the detected reader model each data byte becomes one
 * character. Reports from other devices are treated as keystrokes and mapped through keyboard
 * tables.
 */
using System;
using System.Text;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using OXPd.Service.Accessories;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class UsbUnwrapper : IUsbUnwrapper
    {
        private readonly IMfp24ReaderDetector _mfp24ReaderDetector;

        public UsbUnwrapper(IMfp24ReaderDetector mfp24ReaderDetector)
        {
            _mfp24ReaderDetector = mfp24ReaderDetector;
        }

        public string RemoveUsbWrapper(HidReport[] rpts, int vendorId, int productId)
        {
            return (_mfp24ReaderDetector.IsMfp24Reader(vendorId, productId))
                ? RemoveUsbWrapperCcr(rpts)
                : RemoveUsbWrapperFromKeystrokeReader(rpts);
        }

        private string RemoveUsbWrapperCcr(HidReport[] rpts)
        {
            StringBuilder sbRaw = new StringBuilder();

            foreach (HidReport rpt in rpts)
            {
                foreach (byte b in rpt.data)
                {
                    // Convert.ToChar gives the character with the same code as the byte, so the
                    // data keeps its values from 0 to 255.
                    sbRaw.Append(Convert.ToChar(b));
                }
            }

            return sbRaw.ToString();
        }

        private string RemoveUsbWrapperFromKeystrokeReader(HidReport[] rpts)
        {
            StringBuilder sbRaw = new StringBuilder();

            foreach (HidReport rpt in rpts)
            {
                // Only byte 2 is read as the key code, so each report adds at most one character,
                // and codes 0 to 3 are skipped. A bit value of 2 or 32 in byte 0 selects the
                // shifted table. Each report needs at least three data bytes.
                if (rpt.data[2] > 3)
                {
                    sbRaw.Append(((rpt.data[0] & 2) > 0 || (rpt.data[0] & 32) > 0) ? KeyboardTableConstants.KbdTableShifted[rpt.data[2]] : KeyboardTableConstants.KbdTable[rpt.data[2]]);
                }
            }

            return sbRaw.ToString();
        }
    }
}
