namespace IDRSNET
{
    public class LngUtils
    {
        /// <summary>
        /// This class is not meant for instantiation.
        /// </summary>
        private LngUtils()
        {
            // The constructor is private and throws, so the class cannot be created even through
            // reflection.
            throw new IDRSException();
        }
    }
}
