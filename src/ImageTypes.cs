/*
 * Integer codes 0 to 3 classify an image as unknown, black and white, greyscale or colour.
 */
namespace IDRSNET
{
    public class ImageTypes
    {
        public const int Unknown = 0;
        public const int BlackAndWhite = 1;
        public const int Greyscale = 2;
        public const int Color = 3;
    }
}
