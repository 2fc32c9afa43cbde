/*
 * Lets native image-processing code call managed binarization and despeckle callbacks by storing a
 * GCHandle, as an IntPtr, in a slot inside native memory. Create allocates the handle for a
 * callback. Copy allocates a second, independent handle to the same object. Free releases a handle
 * and zeroes its slot. Get casts the handle's target back to the interface, and the Invoke methods
 * use Get on the slot at byte offset 8 of a native wrapper, forwarding the call and turning the
 * bool answer into 1 or 0. A slot must be filled by Create or Copy before Get, Invoke or Copy read
 * it. The rest of the file holds constant tables: error codes, an exception carrying a source
 * file, line and code, barcode types and direction flags, default parameters, and formatting and
 * text enumerations.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// GCHandle.Alloc with the default Normal type keeps the callback object alive while native
    /// memory holds only the IntPtr, even when no managed reference remains; root is returned so
    /// the caller can use the result directly.
    /// </summary>
    internal unsafe static BinarizationCallbackHandle* CreateBinarizationHandle(BinarizationCallbackHandle* root, IDRSNET.AdvancedPrepro.IBinarizationCB callback)
    {
        root->m_hCallback = (IntPtr)GCHandle.Alloc(callback);
        return root;
    }

    /// <summary>
    /// Each slot ends up owning its own handle, so source and target must each be freed once, and
    /// freeing one leaves the other usable.
    /// </summary>
    internal unsafe static BinarizationCallbackHandle* CopyBinarizationHandle(BinarizationCallbackHandle* target, BinarizationCallbackHandle* source)
    {
        // Reads the whole handle back from the same pointer-sized slot that the Create call wrote.
        GCHandle gcHandle = (GCHandle)source->m_hCallback;
        // Allocating a new handle instead of copying the IntPtr is what keeps the two slots
        // independent; copying the raw value would make both slots release the same handle.
        target->m_hCallback = (IntPtr)GCHandle.Alloc(gcHandle.Target);
        return target;
    }

    /// <summary>
    /// Once the handle is freed, the callback object can be collected if nothing else refers to it.
    /// </summary>
    internal unsafe static void FreeBinarizationHandle(BinarizationCallbackHandle* root)
    {
        GCHandle gcHandle = (GCHandle)root->m_hCallback;
        gcHandle.Free();
        // With the slot at zero, a later Get or Free on it fails at the cast from IntPtr.Zero with
        // InvalidOperationException instead of reaching a released handle.
        root->m_hCallback = IntPtr.Zero;
    }

    /// <summary>
    /// Native-facing entry point for a pixel decision: it finds the callback through the wrapper's
    /// slot, asks RemovePixel about the three colour channels and returns 1 for true and 0 for
    /// false; for example, a callback that answers true for 255, 255, 255 makes this return 1.
    /// </summary>
    internal unsafe static int InvokeRemovePixel(IDRSNET.AdvancedPrepro.CBinarizationCBWrapper* wrapper, byte ucRed, byte ucGreen, byte ucBlue)
    {
        int result;
        // Because of FieldOffset(8), &wrapper->m_Callback is the wrapper's address plus 8, which
        // is exactly what Get expects as a slot pointer.
        if (Module1.GetBinarizationCallback(&wrapper->m_Callback).RemovePixel(ucRed, ucGreen, ucBlue))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// If the handle's target does not implement IBinarizationCB, the explicit cast throws
    /// InvalidCastException rather than returning null.
    /// </summary>
    internal unsafe static IDRSNET.AdvancedPrepro.IBinarizationCB GetBinarizationCallback(BinarizationCallbackHandle* root)
    {
        GCHandle gcHandle = (GCHandle)root->m_hCallback;
        return (IDRSNET.AdvancedPrepro.IBinarizationCB)gcHandle.Target;
    }

    /// <summary>
    /// Same pattern as the binarization Create: a Normal GCHandle keeps the despeckle callback
    /// reachable from the native slot.
    /// </summary>
    internal unsafe static DespeckleCallbackHandle* CreateDespeckleHandle(DespeckleCallbackHandle* root, IDRSNET.AdvancedPrepro.IDespeckleCB callback)
    {
        root->m_hCallback = (IntPtr)GCHandle.Alloc(callback);
        return root;
    }

    /// <summary>
    /// As with the binarization copy, this allocates a fresh handle, so each slot is freed
    /// separately.
    /// </summary>
    internal unsafe static DespeckleCallbackHandle* CopyDespeckleHandle(DespeckleCallbackHandle* target, DespeckleCallbackHandle* source)
    {
        GCHandle gcHandle = (GCHandle)source->m_hCallback;
        target->m_hCallback = (IntPtr)GCHandle.Alloc(gcHandle.Target);
        return target;
    }

    /// <summary>
    /// Releases this slot's handle only; any copy made earlier keeps its own handle.
    /// </summary>
    internal unsafe static void FreeDespeckleHandle(DespeckleCallbackHandle* root)
    {
        GCHandle gcHandle = (GCHandle)root->m_hCallback;
        gcHandle.Free();
        root->m_hCallback = IntPtr.Zero;
    }

    /// <summary>
    /// Native-facing entry point for a blob decision: it passes the blob's height, width and pixel
    /// count to RemoveBlobTest and maps true to 1 and false to 0.
    /// </summary>
    internal unsafe static int InvokeRemoveBlobTest(IDRSNET.AdvancedPrepro.CDespeckleCBWrapper* wrapper, uint uiBlobHeight, uint uiBlobWidth, uint uiBlobPixelsCount)
    {
        int result;
        // In the default unchecked context, the uint-to-int casts wrap values above int.MaxValue
        // to negatives; for example, 4294967295 arrives as -1.
        if (Module1.GetDespeckleCallback(&wrapper->m_Callback).RemoveBlobTest((int)uiBlobHeight, (int)uiBlobWidth, (int)uiBlobPixelsCount))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the slot's target does not implement IDespeckleCB.
    /// </summary>
    internal unsafe static IDRSNET.AdvancedPrepro.IDespeckleCB GetDespeckleCallback(DespeckleCallbackHandle* root)
    {
        GCHandle gcHandle = (GCHandle)root->m_hCallback;
        return (IDRSNET.AdvancedPrepro.IDespeckleCB)gcHandle.Target;
    }
}

/// <summary>
/// The slot that keeps an IBinarizationCB reachable from native memory: one GCHandle.
/// </summary>
internal struct BinarizationCallbackHandle
{
    /// <summary>
    /// Holds GCHandle.ToIntPtr of the callback between Create or Copy and Free, and zero after
    /// Free.
    /// </summary>
    internal IntPtr m_hCallback;
}

/// <summary>
/// The slot that keeps an IDespeckleCB reachable from native memory: one GCHandle.
/// </summary>
internal struct DespeckleCallbackHandle
{
    internal IntPtr m_hCallback;
}
namespace IDRSNET.AdvancedPrepro
{
    /// <summary>
    /// The native side's binarization callback object; its first 8 bytes are the native
    /// object's own, and the callback's slot follows.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct CBinarizationCBWrapper
    {
        /// <summary>
        /// Both Invoke methods and the pointer arithmetic on &amp;wrapper-&gt;m_Callback depend on
        /// this offset; changing it would make them read other memory as a handle.
        /// </summary>
        [FieldOffset(8)] internal BinarizationCallbackHandle m_Callback;
    }

    /// <summary>
    /// The native side's despeckle callback object, laid out like CBinarizationCBWrapper.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct CDespeckleCBWrapper
    {
        [FieldOffset(8)] internal DespeckleCallbackHandle m_Callback;
    }
}
namespace IDRSNET
{
    /// <summary>
    /// Codes are grouped in numeric bands: general 0 to 10, files 1001 to 1005, arguments 1101 to
    /// 1104, then one band per module. Min/Max pairs bound whole ranges: J2K 1800 to 1999,
    /// FormatKernel 2000 to 5000 and Sentinel 6001 to 6906. SentinelMinError shares 6001 with
    /// SentinelNoLicenseGiven, so matching on the value cannot tell them apart.
    /// </summary>
    public class IDRSErrorCodes
    {
        public const int Success = 0;
        public const int Failure = 1;
        public const int MemoryAllocation = 2;
        public const int TodoMethod = 3;
        public const int DllMissing = 4;
        public const int ToDoMethodLinux = 5;
        public const int ToDoMethodMacintosh = 6;
        public const int ToDoMethodWin32 = 7;
        public const int OSVersion = 8;
        public const int BufferTooSmall = 9;
        public const int NoImagingModuleSetup = 10;
        public const int FileSeek = 1001;
        public const int FileOpen = 1002;
        public const int FileFormat = 1003;
        public const int ReadFailure = 1004;
        public const int WriteFailure = 1005;
        public const int InvalidArguments = 1101;
        public const int InvalidCall = 1102;
        public const int InvalidIndex = 1103;
        public const int InvalidResolution = 1104;
        public const int DRSIsReady = 1201;
        public const int DRSNotReady = 1202;
        public const int DRSInvalidKey = 1203;
        public const int DRSLoadRecognitionEnv = 1204;
        public const int DRSLoadDecisionEnv = 1205;
        public const int DRSFailure = 1206;
        public const int DRSAsianNotReady = 1207;
        public const int DRSHebrewNotReady = 1208;
        public const int DRSICRNotReady = 1209;
        public const int DRSBankingFontsNotReady = 1210;
        public const int DRSArabicNotReady = 1211;
        public const int DRSLoadAsianEnv = 1214;
        public const int DRSLoadArabicEnv = 1215;
        public const int BarCodeIsReady = 1301;
        public const int BarCodeNotReady = 1302;
        public const int BarCodeInvalidKey = 1303;
        public const int BarCodePDF417NotReady = 1304;
        public const int BarCodeQRCODENotReady = 1305;
        public const int BarCodeFailure = 1306;
        public const int BarCodeDataMatrixNotReady = 1307;
        public const int PreproIsReady = 1401;
        public const int PreproNotReady = 1402;
        public const int PreproInvalidKey = 1403;
        public const int PreproAdvancedPreproNotReady = 1404;
        public const int PreproAdvancedPreproInvalidKey = 1405;
        public const int PreproFailure = 1406;
        public const int PreproDespeckleFailure = 1407;
        public const int FormattingIsReady = 1501;
        public const int FormattingNotReady = 1502;
        public const int FormattingFailure = 1503;
        public const int FormattingInvalidKey = 1504;
        public const int FormattingCertificateNotFound = 1505;
        public const int FormattingIHQCNotReady = 1506;
        public const int FormattingIHQCInvalidKey = 1507;
        public const int LeadtoolsIsReady = 1701;
        public const int LeadtoolsNotReady = 1702;
        public const int LeadtoolsFailure = 1703;
        /// <summary>
        /// The ImageFile band, 1601 to 1606, is listed after the Leadtools band, 1701 to 1703, so
        /// these declarations are not in numeric order.
        /// </summary>
        public const int ImageFileIsReady = 1601;
        public const int ImageFileNotReady = 1602;
        public const int ImageFileFailure = 1603;
        public const int ImageFileInvalidKey = 1604;
        public const int ImageFileFailureRenc = 1605;
        public const int ImageFileJpegNotReady = 1606;
        public const int J2KMinerror = 1800;
        public const int J2KMaxError = 1999;
        public const int FormatKernelMinError = 2000;
        public const int FormatKernelMaxError = 5000;
        public const int SnowboundIsReady = 5001;
        public const int SnowboundNotReady = 5002;
        public const int SnowboundFailure = 5003;
        public const int FingerprintIsReady = 5101;
        public const int FingerprintNotReady = 5102;
        public const int FingerprintFailure = 5103;
        public const int FingerprintInvalidKey = 5104;
        public const int SentinelMinError = 6001;
        public const int SentinelNoLicenseGiven = 6001;
        public const int SentinelHostUnknown = 6003;
        public const int SentinelNoServerRunning = 6005;
        public const int SentinelNoSuchFeature = 6018;
        public const int SentinelAddLicenseFailed = 6019;
        public const int SentinelClockTamperingFound = 6026;
        public const int SentinelTrialLicenseExhausted = 6037;
        public const int SentinelAllUnitsReleased = 6039;
        public const int SentinelBadHostname = 6051;
        public const int SentinelInvalidLicense = 6092;
        public const int SentinelDuplicateLicense = 6093;
        public const int SentinelLibraryNotInitialized = 6131;
        public const int SentinelLicenseInUse = 6141;
        public const int SentinelLockCodeInvalid = 6150;
        public const int SentinelNewRecordFound = 6217;
        public const int SentinelNoRecordsFound = 6218;
        public const int SentinelBadHandle = 6301;
        public const int SentinelGraceHoursExhausted = 6318;
        public const int SentinelFailure = 6401;
        public const int SentinelVolumeLimitReached = 6402;
        public const int SentinelIncorrectLicense = 6403;
        public const int SentinelLicenseServerNameTooLong = 6404;
        public const int SentinelVolumeNearLimit = 6405;
        public const int SentinelMaxError = 6906;
    }

    /// <summary>
    /// Message is the same static text for every instance; what tells one error from another is the
    /// source file, line and code exposed by the three properties.
    /// </summary>
    [System.CLSCompliant(true)]
    public class IDRSException : System.Exception
    {
        private static string m_strMessage = "An error occured in the iDRS.";

        private string m_strSrcFile;

        private int m_iSrcLine;

        private int m_iCode;

        public string IDRSSourceFile
        {
            get
            {
                return m_strSrcFile;
            }
        }

        public int IDRSSourceLine
        {
            get
            {
                return m_iSrcLine;
            }
        }

        public int IDRSErrorCode
        {
            get
            {
                return m_iCode;
            }
        }

        /// <summary>
        /// String.Copy throws ArgumentNullException when sSrcFile is null, so the constructor does
        /// not accept a null file name.
        /// </summary>
        public IDRSException(string sSrcFile, int iSrcLine, int iCode)
            : base(m_strMessage)
        {
            m_strSrcFile = System.String.Copy(sSrcFile);
            m_iSrcLine = iSrcLine;
            m_iCode = iCode;
        }

        public IDRSException()
            : base(m_strMessage)
        {
            m_strSrcFile = "";
            m_iSrcLine = 0;
            m_iCode = IDRSErrorCodes.Failure;
        }
    }
}
namespace IDRSNET
{
    /// <summary>
    /// Types run contiguously from 1 to 31; 32 is not defined here, and Any is 33.
    /// </summary>
    public class BarCodeTypes
    {
        public const int EAN_13 = 1;
        public const int EAN_8 = 2;
        public const int EAN_5 = 3;
        public const int EAN_2 = 4;
        public const int MSI = 5;
        public const int MSIPH = 6;
        public const int UPCA = 7;
        public const int UPCE = 8;
        public const int CODABAR = 9;
        public const int I2OF5 = 10;
        public const int D2OF5 = 11;
        public const int CODE_39 = 12;
        public const int CODE_39_EXT = 13;
        public const int CODE_39_HIBC = 14;
        public const int CODE_93 = 15;
        public const int CODE_128 = 16;
        public const int PDF417 = 17;
        public const int POSTNET = 18;
        public const int POSTNET_32 = 19;
        public const int POSTNET_52 = 20;
        public const int POSTNET_62 = 21;
        public const int PATCHCODE = 22;
        public const int UCC_128 = 23;
        public const int UPCE_EXT = 24;
        public const int IATA2OF5 = 25;
        public const int DATALOGIC2OF5 = 26;
        public const int REVERSE2OF5 = 27;
        public const int OUT_OF_SPEC_CODE_39 = 28;
        public const int OUT_OF_SPEC_CODE_128 = 29;
        public const int OUT_OF_SPEC_CODABAR = 30;
        public const int QR_CODE = 31;
        public const int Any = 33;
    }

    /// <summary>
    /// Each direction is a single bit, so directions combine with bitwise OR; for example,
    /// LeftToRight | TopToBottom is 5, and Any, 15, is all four bits together.
    /// </summary>
    public class BarCodeDirections
    {
        public const byte LeftToRight = 1;
        public const byte RightToLeft = 2;
        public const byte TopToBottom = 4;
        public const byte BottomToTop = 8;
        public const byte Any = 15;
    }
}
namespace IDRSNET.DefaultParams
{
    public class BarCode
    {
        /// <summary>
        /// Defaults are compile-time constants, so assemblies that reference them get the values
        /// copied in at their own build.
        /// </summary>
        public const bool GlobalProcessing = true;
        public const byte WorkDepth = 60;
        public const int MinHeight = 0;
        public const int MaxHeight = 0;
        public const int MinLength = 0;
        /// <summary>
        /// MinLength 0 to MaxLength 1000000 is the default accepted length range for barcode
        /// detection.
        /// </summary>
        public const int MaxLength = 1000000;
        /// <summary>
        /// The four flags OR to 15 at compile time, the same value as BarCodeDirections.Any.
        /// </summary>
        public const byte Direction = (BarCodeDirections.LeftToRight | BarCodeDirections.RightToLeft | BarCodeDirections.TopToBottom | BarCodeDirections.BottomToTop);
        public const bool PartialDetection = false;
        public const bool SlantedDetection = false;
    }

    public class Formatting
    {
        public const byte ColorOptions = 0;
        public const byte OutputImageJpegQuality = 122;
        public const int OutputImageResolution = 0;
        public const bool PDFColumnBreak = false;
        public const bool PDFEmbeddedFont = false;
        public const int OutputImageType = 0;
        public const bool PDFUseJ2K = false;
    }

    public class OCR
    {
        /// <summary>
        /// These defaults take their values from the enumeration classes further down: TextType
        /// resolves to 0, TextDirection to 0, HandprintedTextType to 1 and TextSpacing to 2.
        /// </summary>
        public const byte TextType = TextTypes.Normal;
        public const byte TextDirection = IDRSNET.TextDirections.Unknown;
        public const byte HandprintedTextType = HandprintedTextTypes.Contiguous;
        public const string RecongnitionEnv = "";
        /// <summary>
        /// Only the ICR environment has a default file name; the general recognition environment
        /// defaults to an empty string.
        /// </summary>
        public const string ICRRecognitionEnv = "handpr.ocr";
        public const byte TextSpacing = TextSpacings.Unknown;
        public const int CharactersPerInch = 0;
        public const int FinePitch = 0;
        public const int BoxMaxHeight = 0;
        public const int LineMaxHeight = 0;
        public const bool GRFilter = true;
        public const int RawSegMode = 0;
        public const int WorkDepth = 100;
        public const byte ArabicReliability = 50;
    }

    /// <summary>
    /// The horizontal and vertical parameter sets have identical values, so line removal treats
    /// both orientations the same by default.
    /// </summary>
    public class LineRemoval
    {
        public const int HorizontalMinLength = 128;
        public const int HorizontalMaxThickness = 16;
        public const int HorizontalMaxGap = 2;
        public const int HorizontalDilate = 1;
        public const int HorizontalCleanX = 1;
        public const int HorizontalCleanY = 1;
        public const int VerticalMinLength = 128;
        public const int VerticalMaxThickness = 16;
        public const int VerticalMaxGap = 2;
        public const int VerticalDilate = 1;
        public const int VerticalCleanX = 1;
        public const int VerticalCleanY = 1;
    }

    public class Binarization
    {
        /// <summary>
        /// Threshold 128 is the midpoint of the byte range 0 to 255.
        /// </summary>
        public const byte Treshold = 128;
        public const bool SmoothingLevel = false;
        public const byte Contrast = 40;
        public const byte Brightness = 0;
    }
}
namespace IDRSNET
{
    /// <summary>
    /// These classes act as enumerations made of constants; some use byte and others int, so a
    /// value has to be stored in the matching type.
    /// </summary>
    public class HAlignTypes
    {
        public const byte Left = 1;
        public const byte Right = 2;
        public const byte Justify = 3;
        public const byte Center = 4;
        public const byte Character = 5;
    }

    public class VAlignTypes
    {
        public const byte Top = 1;
        public const byte Middle = 2;
        public const byte Bottom = 3;
        public const byte Baseline = 4;
    }

    /// <summary>
    /// TabLeaderTypes and HyperlinkStates both use 0 for None.
    /// </summary>
    public class TabLeaderTypes
    {
        public const byte None = 0;
        public const byte Dotted = 1;
        public const byte Hyphen = 2;
        public const byte Underscore = 3;
    }

    public class HyperlinkStates
    {
        public const byte None = 0;
        public const byte Email = 1;
        public const byte Url = 2;
    }

    public class ParagraphTypes
    {
        public const int Normal = 0;
        public const int Title = 1;
        public const int List = 2;
    }

    public class GeometricalShapeTypes
    {
        public const byte Horizontal = 1;
        public const byte Vertical = 2;
    }

    public class TypefaceFamilyTypes
    {
        public const byte Unknown = 0;
        public const byte Sansserif = 1;
        public const byte Serif = 2;
        public const byte Monotype = 3;
    }

    /// <summary>
    /// Info types are numbered contiguously from 1 to 20, with paragraph and flowing-paragraph
    /// entries interleaved.
    /// </summary>
    public class FmtNfoTypes
    {
        public const int ZoneNewCoordinates = 1;
        public const int ZoneTextDistance = 2;
        public const int LineStart = 3;
        public const int LineYOrigin = 4;
        public const int WordStart = 5;
        public const int WordNumberOfParaTabs = 6;
        public const int WordFirstParaTab = 7;
        public const int BlobYOrigin = 8;
        public const int BlobForegroundColor = 9;
        public const int BlobBackgroundColor = 10;
        public const int BlobNextBlobsFont = 11;
        public const int HyperlinkState = 12;
        public const int FlowingParaStart = 13;
        public const int FlowingParaStyle = 14;
        public const int FlowingParaType = 15;
        public const int ParagraphStart = 16;
        public const int ParagraphStyle = 17;
        public const int ParagraphType = 18;
        public const int FlowingParaListID = 19;
        public const int ParagraphListID = 20;
    }

    /// <summary>
    /// ValueTypes has two kinds: a single integer or a rectangle.
    /// </summary>
    public class ValueTypes
    {
        public const byte Integer = 1;
        public const byte Rect = 2;
    }

    /// <summary>
    /// Unknown is 0 here, unlike TextSpacings, where Unknown is 2 and 0 means Fixed.
    /// </summary>
    public class TextDirections
    {
        public const byte Unknown = 0;
        public const byte LeftToRight = 1;
        public const byte TopToBottom = 2;
        public const byte RightToLeft = 3;
    }

    /// <summary>
    /// Because Fixed is 0, a zero-initialized spacing field means Fixed, not Unknown.
    /// </summary>
    public class TextSpacings
    {
        public const byte Fixed = 0;
        public const byte Proportional = 1;
        public const byte Unknown = 2;
    }

    /// <summary>
    /// Values 0 to 5 are contiguous, and Normal, 0, is the OCR default.
    /// </summary>
    public class TextTypes
    {
        public const byte Normal = 0;
        public const byte DotMatrix = 1;
        public const byte OCRA1 = 2;
        public const byte OCRB1 = 3;
        public const byte E13B = 4;
        public const byte CMC7 = 5;
    }

    /// <summary>
    /// Contiguous, 1, is the OCR default, not the zero value Spaced.
    /// </summary>
    public class HandprintedTextTypes
    {
        public const byte Spaced = 0;
        public const byte Contiguous = 1;
    }
}
