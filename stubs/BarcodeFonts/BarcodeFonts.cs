// Stand-in for the barcode-font encoder (Net.ConnectCode.Barcode.BarcodeFonts), with only the
// members BarkodFormat calls. encode() does Code 128 set A only, the one symbology a job reaches.
// Symbol values map to font characters by one fixed table, that of the common Code 128 fonts:
// values 0-94 -> (char)(value + 32), values 95-106 -> (char)(value + 100); so Start A (103) is
// U+00CB, Stop (106) is U+00CE.
using System;
using System.Text;

namespace Net.ConnectCode.Barcode
{
    public class BarcodeFonts
    {
        public enum BarcodeEnum
        {
            Code128Auto, Code39, POSTNET, Code93, CodeCodabar, Code39ASCII, I2of5, ITF14,
            Industrial2of5, ModifiedPlessy, EAN13, UPCA, EAN8, UCCEAN, Code128A, Code128B,
            Code128C, UPCE, EXT2, EXT5
        }

        public BarcodeEnum BarcodeType;
        public string Data;
        public string EncodedData = "";

        private static char FontChar(int value)
        {
            return (char)(value < 95 ? value + 32 : value + 100);
        }

        /// <summary>
        /// Sets EncodedData to Start A, the data characters, the modulo-103 check character and
        /// Stop; "" for empty Data.
        /// </summary>
        public void encode()
        {
            if (BarcodeType != BarcodeEnum.Code128A)
                throw new NotSupportedException("Barcode type not supported: " + BarcodeType);
            if (string.IsNullOrEmpty(Data))
            {
                EncodedData = "";
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(FontChar(103));
            int sum = 103;
            for (int i = 0; i < Data.Length; i++)
            {
                // Set A holds ASCII 32-95 (values 0-63) and the control characters 0-31 (values 64-95).
                int c = Data[i];
                if (c > 95)
                    throw new ArgumentException("Character not in Code 128 set A: " + Data[i]);
                int value = c < 32 ? c + 64 : c - 32;
                sum += value * (i + 1);
                sb.Append(FontChar(value));
            }
            sb.Append(FontChar(sum % 103));
            sb.Append(FontChar(106));
            EncodedData = sb.ToString();
        }
    }
}
