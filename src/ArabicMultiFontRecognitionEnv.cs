/*
 * Declares an empty public class with no fields, methods or explicit constructors.
 */
namespace IDRSNET
{
    public class ArabicMultiFontRecognitionEnv
    {
    }
}
