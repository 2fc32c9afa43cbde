/*
 * Holds one red, green and blue byte triple in public fields.
 */
namespace IDRSNET
{
    public class IDRSColor
    {
        /// <summary>
        /// pUnmanaged is dereferenced without a null check, so it must point at a valid record.
        /// </summary>
        unsafe internal IDRSColor(IDRS.IDRS_COLOR* pUnmanaged)
        {
            Blue = pUnmanaged->Blue;
            Green = pUnmanaged->Green;
            Red = pUnmanaged->Red;
        }
        public IDRSColor(byte ucRed, byte ucGreen, byte ucBlue)
        {
            Blue = ucBlue;
            Green = ucGreen;
            Red = ucRed;
        }
        public byte Blue;
        public byte Green;
        public byte Red;
    }
}
