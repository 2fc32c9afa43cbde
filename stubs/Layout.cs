// Stand-in for the native engine's page layout structures: only the fields that the managed
// layer reads. The structures are laid out for a 64-bit process so that every fixed offset the
// managed layer reads holds the field it means; counts are ints, pointers are real pointers.
using System.Runtime.InteropServices;

namespace IDRS
{
    public struct IDRS_RECT
    {
        public int Top;
        public int Left;
        public int Bottom;
        public int Right;
    }

    public struct IDRS_POINT
    {
        public int X;
        public int Y;
    }

    /// <summary>Three bytes, with no padding.</summary>
    public struct IDRS_COLOR
    {
        public byte Red;
        public byte Green;
        public byte Blue;
    }

    /// <summary>The colour of the paragraph and cell styles.</summary>
    public struct IDRS_DOC_COLOR
    {
        public byte ucRed;
        public byte ucGreen;
        public byte ucBlue;
    }

    public unsafe struct IDRS_DOC_PAGE
    {
        public int iPageHeight;
        public int iPageWidth;
        public int iMarginTop;
        public int iMarginBottom;
        public int iMarginLeft;
        public int iMarginRight;
        public int iResolution;
        public int iMainLanguage;
        public IDRS_DOC_FONT* pArrFont;
        public int iFontCount;
        public IDRS_DOC_PARAGRAPH_STYLE* pArrParagraphStyle;
        public int iParagraphStyleCount;
        public IDRS_DOC_CELL_STYLE* pArrCellStyle;
        public int iCellStyleCount;
        public IDRS_DOC_SECTION* pArrSection;
        public int iSectionCount;
        public IDRS_DOC_GEOMETRICAL_SHAPE* pArrGeometricalShape;
        public int iGeometricalShapeCount;
        /// <summary>The page's zones, linked through pNextZone from pZoneFirst to pZoneLast.</summary>
        public IDRS_DOC_ZONE* pZoneFirst;
        public IDRS_DOC_ZONE* pZoneLast;
        public int iZoneCount;
    }

    public unsafe struct IDRS_DOC_SECTION
    {
        public IDRS_RECT rcCoordinates;
        public IDRS_DOC_COLUMN* pArrColumn;
        public int iColumnCount;
        public IDRS_DOC_ZONE* pArrZone;
        public int iZoneCount;
    }

    /// <summary>Starts with its rectangle, which is how the managed layer reads it.</summary>
    public struct IDRS_DOC_COLUMN
    {
        public IDRS_RECT rcCoordinates;
    }

    public unsafe struct IDRS_DOC_ZONE
    {
        public byte ucZoneType;
        public byte ucTextDirection;
        public IDRS_RECT rcCoordinates;
        public int iReadingOrderIndex;
        public IDRS_DOC_FLOWING_PARAGRAPH* pArrFlowingParagraph;
        public int iFlowingParagraphCount;
        public IDRS_DOC_CELL* pArrCell;
        public int iCellCount;
        public IDRS_DOC_LINE* pArrLine;
        public int iLineCount;
        public IDRS_DOC_COLUMN* pColumn;
        public IDRS_POINT* pArrPoint;
        public int iPointCount;
        public IDRS_DOC_ZONE* pNextZone;
    }

    public unsafe struct IDRS_DOC_FLOWING_PARAGRAPH
    {
        public IDRS_RECT rcCoordinates;
        public IDRS_DOC_PARAGRAPH* pArrParagraph;
        public int iDocParagraphCount;
        public IDRS_DOC_PARAGRAPH_STYLE* pParagraphStyle;
    }

    // IDRS_DOC_PARAGRAPH, IDRS_DOC_LINE, IDRS_DOC_WORD and IDRS_DOC_CELL start with a pointer,
    // so their rectangle, which the managed layer reads by offset, lies 8 bytes in.

    public unsafe struct IDRS_DOC_PARAGRAPH
    {
        public IDRS_DOC_LINE* iLines;
        public IDRS_RECT rcCoordinates;
        public int iLinesCount;
        public IDRS_DOC_PARAGRAPH_STYLE* iParagraphStyle;
    }

    public unsafe struct IDRS_DOC_LINE
    {
        public IDRS_DOC_WORD* iWords;
        public IDRS_RECT rcCoordinates;
        public int iWordCount;
        public int iBaseline;
    }

    public unsafe struct IDRS_DOC_WORD
    {
        public IDRS_DOC_BLOB* iBlobs;
        public IDRS_RECT rcCoordinates;
        public int iBlobCount;
        public IDRS_DOC_PARAGRAPH_TABULATION* iParagraphTabulations;
        public int iParagraphTabulationCount;
    }

    public unsafe struct IDRS_DOC_CELL
    {
        public IDRS_DOC_LINE* iLines;
        public IDRS_RECT rcCoordinates;
        public int iLinesCount;
        public IDRS_DOC_CELL_STYLE* iCellStyle;
        public int iFirstCol;
        public int iColSpan;
        public int iFirstRow;
        public int iRowSpan;
    }

    /// <summary>
    /// The managed layer reads the rectangle 40 bytes in and the foreground and background colours
    /// at 104 and 107. pSolutions holds iSolutions UTF-16 strings back to back, each ending in a
    /// zero character; pIntConfidenceLevels holds one level per solution.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public unsafe struct IDRS_DOC_BLOB
    {
        [FieldOffset(0)] public char* pSolutions;
        [FieldOffset(8)] public uint* pIntConfidenceLevels;
        [FieldOffset(16)] public IDRS_DOC_FONT* iFont;
        [FieldOffset(24)] public IDRS_RECT* iBlobRects;
        [FieldOffset(32)] public int iSolutions;
        [FieldOffset(36)] public int iBlobRectsCount;
        [FieldOffset(40)] public IDRS_RECT rcCoordinates;
        [FieldOffset(56)] public int bIsUnderlined;
        [FieldOffset(60)] public int bIsBold;
        [FieldOffset(64)] public int bIsItalic;
        [FieldOffset(68)] public int bIsFixedFont;
        [FieldOffset(72)] public int bIsDropCapital;
        [FieldOffset(76)] public int bIsSupscript;
        [FieldOffset(80)] public int bIsSubscript;
        [FieldOffset(84)] public int bIsUnderlineStart;
        [FieldOffset(88)] public int bIsUnderlineEnd;
        [FieldOffset(92)] public int iLanguage;
        [FieldOffset(96)] public int iBaseLine;
        [FieldOffset(100)] public byte ucTextDirection;
        [FieldOffset(104)] public IDRS_COLOR clrForeground;
        [FieldOffset(107)] public IDRS_COLOR clrBackground;
    }

    public unsafe struct IDRS_DOC_PARAGRAPH_STYLE
    {
        public byte ucAlign;
        public int iTopMargin;
        public int iLeftMargin;
        public int iRightMargin;
        public int iBottomMargin;
        public int iLineHeight;
        public int iFirstLineIndent;
        public IDRS_DOC_FONT* iFont;
        public IDRS_DOC_FONT* iFontDropCap;
        public IDRS_DOC_COLOR clrForeground;
        public IDRS_DOC_COLOR clrBackground;
        public IDRS_DOC_PARAGRAPH_TABULATION* iParagraphTabulations;
        public int iParagraphTabulationCount;
    }

    public struct IDRS_DOC_PARAGRAPH_TABULATION
    {
        public int StopValue;
        public int Reserved;
        public byte Align;
        public byte TabLeader;
    }

    public unsafe struct IDRS_DOC_CELL_STYLE
    {
        public byte ucHAlign;
        public byte ucVAlign;
        public int iLeftPadding;
        public int iRightPadding;
        public int bTopBorderUsed;
        public int bLeftBorderUsed;
        public int bBottomBorderUsed;
        public int bRightBorderUsed;
        public IDRS_DOC_FONT* iFont;
        public IDRS_DOC_COLOR clrBackground;
        public IDRS_DOC_COLOR clrTopBorder;
        public IDRS_DOC_COLOR clrLeftBorder;
        public IDRS_DOC_COLOR clrBottomBorder;
        public IDRS_DOC_COLOR clrRightBorder;
        public int iTopBorderWidth;
        public int iLeftBorderWidth;
        public int iBottomBorderWidth;
        public int iRightBorderWidth;
    }

    /// <summary>FamilyName and FontName are zero-terminated ANSI strings.</summary>
    public unsafe struct IDRS_DOC_FONT
    {
        public int Size;
        public int Stretch;
        public sbyte* FamilyName;
        public sbyte* FontName;
        public int Attributes;
        public byte FamilyType;
    }

    public struct IDRS_DOC_GEOMETRICAL_SHAPE
    {
        public IDRS_RECT Coordinates;
        public double SkewAngle;
        public int Height;
        public int Width;
        public IDRS_POINT Center;
        public byte ShapeType;
        public IDRS_COLOR Color;
    }
}
