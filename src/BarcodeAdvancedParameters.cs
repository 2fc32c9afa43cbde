/*
 * Holds barcode detection settings as four public, writable fields that the constructor fills in
 * argument order.
 */
namespace IDRSNET
{
    public class BarcodeAdvancedParameters
    {
        /// <summary>
        /// Nothing checks that iMinLength is at most iMaxLength, and nothing limits the direction
        /// byte.
        /// </summary>
        public BarcodeAdvancedParameters(int iMinLength, int iMaxLength, byte ucDetectionDirections, bool bDetectPartialBarcodes)
        {
            MinLength = iMinLength;
            MaxLength = iMaxLength;
            DetectionDirections = ucDetectionDirections;
            DetectPartialBarcodes = bDetectPartialBarcodes;
        }
        public int MinLength;
        public int MaxLength;
        public byte DetectionDirections;
        public bool DetectPartialBarcodes;
    }
}
