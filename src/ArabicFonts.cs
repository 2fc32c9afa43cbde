/*
 * Integer ids 0 to 11 name standard fonts for Arabic text; two count constants follow them.
 */
namespace IDRSNET
{
    public class ArabicFonts
    {
        public const int AlArabiya = 0;
        public const int AlMohanad = 1;
        public const int ArialUnicode = 2;
        public const int CourierNew = 3;
        public const int Kofi = 4;
        public const int MsSansSerif = 5;
        public const int NaskhCompound = 6;
        public const int PTBoldHeading = 7;
        public const int Reqaa = 8;
        public const int Tahoma = 9;
        public const int TimesNewRoman = 10;
        public const int TraditionalArabic = 11;
        /// <summary>
        /// StdFontCount equals the number of ids above, so valid standard ids run from 0 to
        /// StdFontCount - 1.
        /// </summary>
        public const int StdFontCount = 12;
        public const int UserFontCount = 4;
    }
}
