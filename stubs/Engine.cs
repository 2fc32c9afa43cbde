// Stand-in for the native engine's declarations: the engine itself cannot be had and is not
// rebuilt. The engine objects are opaque here; the managed layer only holds pointers to them.
using System.Runtime.InteropServices;

namespace IDRS
{
    public struct CBCodeContext { }
    public struct CContextMap { }
    public struct CDoc { }
    public struct CExport { }
    public struct CGrid { }
    public struct CICRContext { }
    public struct CImage { }
    public struct CImgPart { }
    public struct CImgProcessor { }
    public struct CMeaningElt { }
    public struct CMeaningEltBCode { }
    public struct CMeaningEltCell { }
    public struct CMeaningEltFmtNfo { }
    public struct CMeaningEltTxt { }
    public struct COCRContext { }
    public struct CPage { }
    public struct CReader { }
    public struct CStopwatch { }
    public struct CZone { }
    public struct CZoneMeaning { }
}

namespace IDRS.ADVANCED_PREPRO
{
    public struct CBinarization { }
    public struct CDarkBordersRemoval { }
    public struct CDespeckle { }
    public struct CInterpolation { }
    public struct CLineRemoval { }
}

namespace IDRS.FORMAT
{
    public struct COutputParameters
    {
        public enum eDocumentSize : int
        {
            A4 = 0,
            A3 = 1,
            Letter = 2,
            Legal = 3
        }
    }

    public struct CCSVOutputParameters { }
    public struct CDocXOutputParameters { }
    public struct CFormat2 { }
    public struct CHTMLOutputParameters { }
    public struct COpenDocumentTextOutputParameters { }
    public struct CPDFOutputParameters { }
    public struct CRTFOutputParameters { }
    public struct CSpreadsheetMLOutputParameters { }
    public struct CTextOutputParameters { }
    public struct CWordMLOutputParameters { }
    public struct CWordProcessorOutputParameters { }
    public struct CXPSOutputParameters { }
}

namespace IDRS.FORMAT.PDF
{
    public struct CCertificationParameters { }
    public struct CEncryptionParameters { }
    public struct CImageCompressionParameters { }
}

namespace IDRS.FORMAT.XPS
{
    public struct CImageCompressionParameters { }
}

namespace IDRS.FORMAT_LITE
{
    public struct CEditableRTFOutputParameters { }
    public struct CFormatLite { }
    public struct CSearchablePDFOutputParameters { }
}

namespace IDRS.RUNTIMEWRAPPER
{
    public static class CMarshal
    {
        /// <summary>
        /// Native memory of uiSize bytes; the caller owns it and frees it with Marshal.FreeHGlobal.
        /// </summary>
        public static unsafe void* AllocateMemory(uint uiSize)
        {
            return (void*)Marshal.AllocHGlobal((nint)uiSize);
        }
    }
}
