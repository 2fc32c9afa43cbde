/*
 * Integer codes 0 through 8 identify image file formats; the class holds nothing but these public
 * constants.
 */
namespace IDRSNET
{
    public class FileFormats
    {
        public const int TIFF_CCITT4 = 0;
        public const int JPEG = 1;
        public const int TIFF_PACKBITS = 2;
        public const int BMP = 3;
        public const int PNG = 4;
        public const int GIF = 5;
        public const int FAX_G4 = 6;
        public const int J2K = 7;
        public const int NG_BLACK_IS_TRANSPARENT = 8;
    }
}
