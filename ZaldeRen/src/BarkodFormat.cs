/*
 * Turns a plain string into the encoded output of a BarcodeFonts object, with one static method
 * for each of twenty symbologies. Every method takes the same path: an empty input returns an
 * empty string at once; otherwise a new encoder is created, given a barcode type and the data,
 * told to encode, and its EncodedData is returned. No state is shared between calls, because each
 * call builds and drops its own encoder. Beyond the empty check, nothing here validates the input;
 * any per-symbology rules are left to the encoder.
 */
using System;
using Net.ConnectCode.Barcode;

namespace ZaldeRen
{
    /// <summary>
    /// Has no fields, and every method is static, so callers use the class name and never need an
    /// instance.
    /// </summary>
    public class BarkodFormat
    {
        /// <summary>
        /// Empty constructor; an instance carries no state, since every method is static.
        /// </summary>
        public BarkodFormat()
        { }

        /// <summary>
        /// Template for every method below. It uses the automatic Code 128 variant, so the encoder
        /// chooses the character set rather than the caller. For example, "ABC123" yields whatever
        /// EncodedData the encoder produces for Code128Auto, and "" yields "".
        /// </summary>
        public static String GetCode128Auto(string barkod)
        {
            // Starting from "" means an empty input gives back an empty string, not null, so
            // callers can use the result directly.
            string BarkodStr = "";
            // Both tests compare against the empty string, so they reject the same single case. A
            // null argument passes both tests and goes on to the encoder.
            if (barkod != "" && barkod != string.Empty)
            {
                // A fresh encoder per call keeps concurrent or repeated calls from seeing each
                // other's type or data.
                BarcodeFonts barcode = new BarcodeFonts();
                // The type and data are both set before encode() runs, so the encoding uses this
                // call's values.
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Code128Auto;
                barcode.Data = barkod;
                barcode.encode();
                // EncodedData is read only after encode(), so it reflects the type and data set
                // just above.
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps as GetCode128Auto, with Code 39 selected.
        /// </summary>
        public static String GetCode39(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Code39;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the POSTNET type; checking digits or length is left to the encoder.
        /// </summary>
        public static String GetPOSTNET(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.POSTNET;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with Code 93 selected.
        /// </summary>
        public static String GetCode93(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Code93;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the Codabar type, set through the CodeCodabar enum member.
        /// </summary>
        public static String GetCodeCodabar(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.CodeCodabar;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Differs from GetCode39 only in choosing the Code39ASCII enum member.
        /// </summary>
        public static String GetCode39Ascii(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Code39ASCII;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with interleaved 2 of 5 selected.
        /// </summary>
        public static String GetI2of5(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.I2of5;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the ITF14 type; any length rule comes from the encoder.
        /// </summary>
        public static String GetITF14(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.ITF14;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the Industrial2of5 enum member, which is a separate value from I2of5.
        /// </summary>
        public static String GetIndustrial2of5(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Industrial2of5;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the ModifiedPlessy type.
        /// </summary>
        public static String GetModifiedPlessy(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.ModifiedPlessy;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with EAN13 selected; checking the digit count is left to the encoder.
        /// </summary>
        public static String GetEAN13(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.EAN13;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the UPCA type.
        /// </summary>
        public static String GetUPCA(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.UPCA;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with EAN8 selected.
        /// </summary>
        public static String GetEAN8(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.EAN8;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the UCCEAN enum member.
        /// </summary>
        public static String GetUCCEAN(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.UCCEAN;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// The first of three fixed Code 128 variants; unlike GetCode128Auto, the caller picks set
        /// A.
        /// </summary>
        public static String GetCode128A(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Code128A;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same as GetCode128A, but with the Code128B member selected.
        /// </summary>
        public static String GetCode128B(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Code128B;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same as GetCode128A, but with the Code128C member selected.
        /// </summary>
        public static String GetCode128C(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.Code128C;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the UPCE type.
        /// </summary>
        public static String GetUPCE(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.UPCE;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Same steps with the EXT2 enum member.
        /// </summary>
        public static String GetEXT2(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.EXT2;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
        /// <summary>
        /// Last of the twenty methods, using the EXT5 enum member; like the others, it returns ""
        /// for empty input.
        /// </summary>
        public static String GetEXT5(string barkod)
        {
            string BarkodStr = "";
            if (barkod != "" && barkod != string.Empty)
            {
                BarcodeFonts barcode = new BarcodeFonts();
                barcode.BarcodeType = BarcodeFonts.BarcodeEnum.EXT5;
                barcode.Data = barkod;
                barcode.encode();
                BarkodStr = barcode.EncodedData;
            }
            return BarkodStr;
        }
    }
}
