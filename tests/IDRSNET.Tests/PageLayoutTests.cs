/*
 * Tests the managed page tree (DocPage and the Doc types below it) against native layout
 * structures built by hand in zeroed native memory. The helpers New, Solutions and Ansi record
 * every block they hand out, and Dispose frees them all once the test body has done its reads. The
 * main test wires one of every structure together and checks that each property reads back what
 * was written. It uses distinct numbers at each level, so a field read from the wrong offset or
 * the wrong level shows up. The other tests cover null pointers, the walk along the zone chain,
 * blob text and confidence levels above Int32.MaxValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IDRS;
using Xunit;

namespace IDRSNET.Tests
{
    /// <summary>
    /// Builds native layout structures as the engine would and checks what the managed tree
    /// reads back from them.
    /// </summary>
    public unsafe class PageLayoutTests : IDisposable
    {
        /// <summary>
        /// Holds every native block handed out during one test. xUnit makes a new instance for each
        /// test and calls Dispose after it, so blocks never outlive their test.
        /// </summary>
        private readonly List<IntPtr> m_colBlocks = new List<IntPtr>();

        private T* New<T>(int iCount = 1) where T : unmanaged
        {
            // AllocZeroed leaves every field a test does not set at 0 or null. The null-default
            // test relies on this: a zeroed IDRS_DOC_PARAGRAPH from here has a null style pointer.
            IntPtr pBlock = (IntPtr)NativeMemory.AllocZeroed((nuint)iCount, (nuint)sizeof(T));
            m_colBlocks.Add(pBlock);
            return (T*)pBlock;
        }

        private char* Solutions(params string[] solutions)
        {
            // Each solution gets its own zero terminator, which is the layout IDRS_DOC_BLOB's
            // pSolutions expects. Worked case: ("rn", "m") becomes "rn\0m\0", 5 chars, and ("x")
            // becomes "x\0".
            string strAll = string.Join("\0", solutions) + "\0";
            char* pChars = New<char>(strAll.Length);
            // The trailing "\0" added above is already part of strAll, so copying exactly
            // strAll.Length chars writes the last terminator too.
            strAll.AsSpan().CopyTo(new Span<char>(pChars, strAll.Length));
            return pChars;
        }

        private sbyte* Ansi(string str)
        {
            // Gives a zero-terminated ANSI string, the form IDRS_DOC_FONT's FamilyName and
            // FontName hold.
            IntPtr pBlock = Marshal.StringToHGlobalAnsi(str);
            m_colBlocks.Add(pBlock);
            return (sbyte*)pBlock;
        }

        private static IDRS_RECT Rect(int iTop, int iLeft, int iBottom, int iRight)
        {
            return new IDRS_RECT { Top = iTop, Left = iLeft, Bottom = iBottom, Right = iRight };
        }

        private static void AssertRect(IDRSRect rc, int iTop, int iLeft, int iBottom, int iRight)
        {
            // Compares as arrays in Top, Left, Bottom, Right order, the same order as Rect's
            // parameters and IDRS_RECT's fields.
            Assert.Equal(new[] { iTop, iLeft, iBottom, iRight }, new[] { rc.Top, rc.Left, rc.Bottom, rc.Right });
        }

        private static void AssertColor(IDRSColor clr, byte ucRed, byte ucGreen, byte ucBlue)
        {
            Assert.Equal(new[] { ucRed, ucGreen, ucBlue }, new[] { clr.Red, clr.Green, clr.Blue });
        }

        public void Dispose()
        {
            foreach (IntPtr pBlock in m_colBlocks)
                NativeMemory.Free((void*)pBlock);
        }

        [Fact]
        public void DocPageReadsEveryLevelOfANativePage()
        {
            // One font is shared by the page's font list, the paragraph style (both its font and
            // its drop cap), the cell style and the first blob. The asserts read "Times" or
            // "Serif" through each of these pointers.
            IDRS_DOC_FONT* pFont = New<IDRS_DOC_FONT>();
            *pFont = new IDRS_DOC_FONT { Size = 12, Stretch = 100, FamilyName = Ansi("Serif"), FontName = Ansi("Times"), Attributes = TextAttributeMasks.Bold, FamilyType = TypefaceFamilyTypes.Serif };

            // The style points at both stops, but the word points only at the second (pTabs + 1).
            // That is why word.ParagraphTabulations[0].StopValue must be 1440, not 720.
            IDRS_DOC_PARAGRAPH_TABULATION* pTabs = New<IDRS_DOC_PARAGRAPH_TABULATION>(2);
            pTabs[0] = new IDRS_DOC_PARAGRAPH_TABULATION { StopValue = 720, Align = HAlignTypes.Left, TabLeader = TabLeaderTypes.Dotted };
            pTabs[1] = new IDRS_DOC_PARAGRAPH_TABULATION { StopValue = 1440, Align = HAlignTypes.Right, TabLeader = TabLeaderTypes.None };

            IDRS_DOC_PARAGRAPH_STYLE* pStyle = New<IDRS_DOC_PARAGRAPH_STYLE>();
            *pStyle = new IDRS_DOC_PARAGRAPH_STYLE
            {
                ucAlign = HAlignTypes.Justify, iTopMargin = 1, iLeftMargin = 2, iRightMargin = 3, iBottomMargin = 4, iLineHeight = 40, iFirstLineIndent = 50,
                iFont = pFont, iFontDropCap = pFont,
                clrForeground = new IDRS_DOC_COLOR { ucRed = 10, ucGreen = 20, ucBlue = 30 },
                clrBackground = new IDRS_DOC_COLOR { ucRed = 250, ucGreen = 240, ucBlue = 230 },
                iParagraphTabulations = pTabs, iParagraphTabulationCount = 2
            };

            // The cleanup rectangle lies one pixel inside the first blob's rectangle (101 against
            // 100, 11 against 10), so it cannot be mistaken for rcCoordinates.
            IDRS_RECT* pCleanup = New<IDRS_RECT>();
            *pCleanup = Rect(101, 11, 129, 19);
            IDRS_DOC_BLOB* pBlobs = New<IDRS_DOC_BLOB>(2);
            // Two blobs share these four levels, one per solution. Blob 0 reads 90 and 40 from the
            // start; blob 1 starts at pLevels + 2 and reads 85 and 30.
            uint* pLevels = New<uint>(4);
            pLevels[0] = 90; pLevels[1] = 40; pLevels[2] = 85; pLevels[3] = 30;
            // bIsUnderlineStart is 7 rather than 1, and the flag assert below still expects true,
            // so any nonzero value counts as set. The colours 1 to 6 are distinct, which checks
            // the foreground and background reads at bytes 104 and 107.
            pBlobs[0] = new IDRS_DOC_BLOB
            {
                pSolutions = Solutions("rn", "m"), pIntConfidenceLevels = pLevels, iSolutions = 2,
                rcCoordinates = Rect(100, 10, 130, 20), bIsBold = 1, bIsUnderlineStart = 7, ucTextDirection = TextDirections.LeftToRight, iLanguage = 9, iFont = pFont,
                clrForeground = new IDRS_COLOR { Red = 1, Green = 2, Blue = 3 }, clrBackground = new IDRS_COLOR { Red = 4, Green = 5, Blue = 6 },
                iBaseLine = 128, iBlobRects = pCleanup, iBlobRectsCount = 1
            };
            // Only italic is set here; every other flag, the font and the colours stay zero from
            // the initializer.
            pBlobs[1] = new IDRS_DOC_BLOB { pSolutions = Solutions("e", "c"), pIntConfidenceLevels = pLevels + 2, iSolutions = 2, rcCoordinates = Rect(100, 20, 130, 30), bIsItalic = 1 };

            IDRS_DOC_WORD* pWord = New<IDRS_DOC_WORD>();
            *pWord = new IDRS_DOC_WORD { iBlobs = pBlobs, iBlobCount = 2, rcCoordinates = Rect(100, 10, 130, 30), iParagraphTabulations = pTabs + 1, iParagraphTabulationCount = 1 };
            IDRS_DOC_LINE* pLine = New<IDRS_DOC_LINE>();
            *pLine = new IDRS_DOC_LINE { iWords = pWord, iWordCount = 1, rcCoordinates = Rect(99, 9, 131, 31), iBaseline = 128 };
            IDRS_DOC_PARAGRAPH* pParagraph = New<IDRS_DOC_PARAGRAPH>();
            *pParagraph = new IDRS_DOC_PARAGRAPH { iLines = pLine, iLinesCount = 1, rcCoordinates = Rect(98, 8, 132, 32), iParagraphStyle = pStyle };
            IDRS_DOC_FLOWING_PARAGRAPH* pFlowing = New<IDRS_DOC_FLOWING_PARAGRAPH>();
            *pFlowing = new IDRS_DOC_FLOWING_PARAGRAPH { pArrParagraph = pParagraph, iDocParagraphCount = 1, rcCoordinates = Rect(97, 7, 133, 33), pParagraphStyle = pStyle };

            IDRS_DOC_COLUMN* pColumn = New<IDRS_DOC_COLUMN>();
            pColumn->rcCoordinates = Rect(90, 5, 1000, 600);
            IDRS_POINT* pPoints = New<IDRS_POINT>(2);
            pPoints[0] = new IDRS_POINT { X = 7, Y = 97 };
            pPoints[1] = new IDRS_POINT { X = 33, Y = 133 };

            IDRS_DOC_CELL_STYLE* pCellStyle = New<IDRS_DOC_CELL_STYLE>();
            *pCellStyle = new IDRS_DOC_CELL_STYLE
            {
                ucHAlign = HAlignTypes.Center, ucVAlign = VAlignTypes.Bottom, iLeftPadding = 5, iRightPadding = 6,
                bTopBorderUsed = 1, bLeftBorderUsed = 0, bBottomBorderUsed = 2, bRightBorderUsed = 0, iFont = pFont,
                clrBackground = new IDRS_DOC_COLOR { ucRed = 200, ucGreen = 201, ucBlue = 202 },
                clrTopBorder = new IDRS_DOC_COLOR { ucRed = 1 },
                clrLeftBorder = new IDRS_DOC_COLOR { ucGreen = 2 },
                clrBottomBorder = new IDRS_DOC_COLOR { ucBlue = 3 },
                clrRightBorder = new IDRS_DOC_COLOR { ucRed = 4, ucBlue = 4 },
                iTopBorderWidth = 1, iLeftBorderWidth = 2, iBottomBorderWidth = 3, iRightBorderWidth = 4
            };
            IDRS_DOC_CELL* pCell = New<IDRS_DOC_CELL>();
            *pCell = new IDRS_DOC_CELL { iLines = pLine, iLinesCount = 1, rcCoordinates = Rect(500, 50, 540, 150), iCellStyle = pCellStyle, iFirstCol = 2, iColSpan = 3, iFirstRow = 1, iRowSpan = 2 };

            // Both zones sit in one block. The text zone links to the table zone through
            // pNextZone, and the page gives the same two addresses as first and last zone.
            IDRS_DOC_ZONE* pZones = New<IDRS_DOC_ZONE>(2);
            // The table zone holds only the cell. Its pNextZone stays null, since the page marks
            // it as the last zone.
            pZones[1] = new IDRS_DOC_ZONE { ucZoneType = ZoneTypes.Table, rcCoordinates = Rect(500, 50, 540, 150), iReadingOrderIndex = 1, pArrCell = pCell, iCellCount = 1 };
            pZones[0] = new IDRS_DOC_ZONE
            {
                ucZoneType = ZoneTypes.Text, ucTextDirection = TextDirections.LeftToRight, rcCoordinates = Rect(97, 7, 133, 33), iReadingOrderIndex = 0,
                pArrFlowingParagraph = pFlowing, iFlowingParagraphCount = 1, pArrLine = pLine, iLineCount = 1,
                pColumn = pColumn, pArrPoint = pPoints, iPointCount = 2, pNextZone = pZones + 1
            };

            // The section's zone array is the same block with a count of 1, so section.Zones[0] is
            // the text zone alone. Its rectangle spans the whole page height by width.
            IDRS_DOC_SECTION* pSection = New<IDRS_DOC_SECTION>();
            *pSection = new IDRS_DOC_SECTION { rcCoordinates = Rect(0, 0, 3508, 2480), pArrColumn = pColumn, iColumnCount = 1, pArrZone = pZones, iZoneCount = 1 };

            IDRS_DOC_GEOMETRICAL_SHAPE* pShape = New<IDRS_DOC_GEOMETRICAL_SHAPE>();
            *pShape = new IDRS_DOC_GEOMETRICAL_SHAPE
            {
                Coordinates = Rect(300, 10, 302, 900), SkewAngle = 0.5, Height = 2, Width = 890, Center = new IDRS_POINT { X = 455, Y = 301 },
                ShapeType = GeometricalShapeTypes.Horizontal, Color = new IDRS_COLOR { Red = 7, Green = 8, Blue = 9 }
            };

            // iZoneCount 2 matches the chain of two zones from pZoneFirst to pZoneLast.
            IDRS_DOC_PAGE* pPage = New<IDRS_DOC_PAGE>();
            *pPage = new IDRS_DOC_PAGE
            {
                iPageHeight = 3508, iPageWidth = 2480, iMarginTop = 10, iMarginBottom = 20, iMarginLeft = 30, iMarginRight = 40, iResolution = 300, iMainLanguage = 9,
                pArrFont = pFont, iFontCount = 1, pArrParagraphStyle = pStyle, iParagraphStyleCount = 1, pArrCellStyle = pCellStyle, iCellStyleCount = 1,
                pArrSection = pSection, iSectionCount = 1, pArrGeometricalShape = pShape, iGeometricalShapeCount = 1,
                pZoneFirst = pZones, pZoneLast = pZones + 1, iZoneCount = 2
            };

            DocPage page = new DocPage(pPage);

            // The values are all different, so two page fields read from swapped offsets would
            // fail here.
            Assert.Equal(new[] { 3508, 2480, 10, 20, 30, 40, 300, 9 },
                new[] { page.PageHeight, page.PageWidth, page.MarginTop, page.MarginBottom, page.MarginLeft, page.MarginRight, page.Resolution, page.MainLanguage });

            DocFont font = page.Fonts[0];
            Assert.Equal((12, 100, "Serif", "Times", TextAttributeMasks.Bold, TypefaceFamilyTypes.Serif), (font.Size, font.Stretch, font.FamilyName, font.FontName, font.Attributes, font.FamilyType));

            DocParagraphStyle style = page.ParagraphStyles[0];
            Assert.Equal((HAlignTypes.Justify, 1, 2, 3, 4, 40, 50), (style.Align, style.TopMargin, style.LeftMargin, style.RightMargin, style.BottomMargin, style.DocLineHeight, style.FirstDocLineIndent));
            Assert.Equal("Times", style.Font.FontName);
            Assert.Equal("Times", style.FontDropCap.FontName);
            AssertColor(style.ForegroundColor, 10, 20, 30);
            AssertColor(style.BackgroundColor, 250, 240, 230);
            Assert.Equal(2, style.ParagraphTabulations.Count);
            Assert.Equal((1440, HAlignTypes.Right, TabLeaderTypes.None), (style.ParagraphTabulations[1].StopValue, style.ParagraphTabulations[1].AlignType, style.ParagraphTabulations[1].TabLeader));

            DocCellStyle cellStyle = page.CellStyles[0];
            Assert.Equal((HAlignTypes.Center, VAlignTypes.Bottom, 5, 6), (cellStyle.HAlign, cellStyle.VAlign, cellStyle.LeftPadding, cellStyle.RightPadding));
            // bBottomBorderUsed was written as 2 and still reads as true; only zero gives false.
            Assert.Equal(new[] { true, false, true, false }, new[] { cellStyle.HasTopBorder, cellStyle.HasLeftBorder, cellStyle.HasBottomBorder, cellStyle.HasRightBorder });
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { cellStyle.TopBorderWidth, cellStyle.LeftBorderWidth, cellStyle.BottomBorderWidth, cellStyle.RightBorderWidth });
            AssertColor(cellStyle.BackgroundColor, 200, 201, 202);
            // Each border colour sets one channel; the object initializer leaves the others at
            // zero.
            AssertColor(cellStyle.TopBorderColor, 1, 0, 0);
            AssertColor(cellStyle.LeftBorderColor, 0, 2, 0);
            AssertColor(cellStyle.BottomBorderColor, 0, 0, 3);
            AssertColor(cellStyle.RightBorderColor, 4, 0, 4);
            Assert.Equal("Serif", cellStyle.Font.FamilyName);

            DocSection section = page.Sections[0];
            AssertRect(section.Coordinates, 0, 0, 3508, 2480);
            AssertRect(section.Columns[0].Coordinates, 90, 5, 1000, 600);
            Assert.Equal(ZoneTypes.Text, section.Zones[0].ZoneType);

            DocGeometricalShape shape = page.GeometricalShapes[0];
            AssertRect(shape.Coordinates, 300, 10, 302, 900);
            Assert.Equal((0.5, 2, 890, 455, 301, GeometricalShapeTypes.Horizontal), (shape.SkewAngle, shape.Height, shape.Width, shape.Center.X, shape.Center.Y, shape.ShapeType));
            AssertColor(shape.Color, 7, 8, 9);

            Assert.Equal(2, page.Zones.Count);
            DocZone text = page.Zones[0];
            Assert.Equal((ZoneTypes.Text, TextDirections.LeftToRight, 0), (text.ZoneType, text.TextDirection, text.ReadingOrderIndex));
            AssertRect(text.Coordinates, 97, 7, 133, 33);
            AssertRect(text.Column.Coordinates, 90, 5, 1000, 600);
            Assert.Equal((7, 97, 33, 133), (text.Points[0].X, text.Points[0].Y, text.Points[1].X, text.Points[1].Y));
            Assert.Single(text.Lines);

            DocFlowingParagraph flowing = text.FlowingParagraphs[0];
            AssertRect(flowing.Coordinates, 97, 7, 133, 33);
            Assert.Equal(HAlignTypes.Justify, flowing.Style.Align);
            DocParagraph paragraph = flowing.Paragraphs[0];
            // The rectangle comes from the paragraph, one pixel outside the line's and one pixel
            // inside the flowing paragraph's.
            AssertRect(paragraph.rcCoordinates, 98, 8, 132, 32);
            Assert.Equal(50, paragraph.Style.FirstDocLineIndent);
            DocLine line = paragraph.Lines[0];
            AssertRect(line.Coordinates, 99, 9, 131, 31);
            Assert.Equal(128, line.Baseline);
            DocWord word = line.Words[0];
            AssertRect(word.Coordinates, 100, 10, 130, 30);
            Assert.Equal(1440, word.ParagraphTabulations[0].StopValue);
            Assert.Equal(2, word.Blobs.Count);

            DocBlob blob = word.Blobs[0];
            Assert.Equal("rn", blob.Text);
            Assert.Equal(new[] { "rn", "m" }, new[] { blob.Solutions[0], blob.Solutions[1] });
            // Levels are compared through ToUInt32Array, cast back to int for the assert.
            Assert.Equal(new[] { 90, 40 }, blob.ConfidenceLevels.ToUInt32Array().Select(u => (int)u));
            AssertRect(blob.Coordinates, 100, 10, 130, 20);
            // Only bold and underline start were set on the first blob, so exactly those two flags
            // are true.
            Assert.Equal(new[] { false, true, false, false, false, false, false, true, false },
                new[] { blob.IsUnderlined, blob.IsBold, blob.IsItalic, blob.IsFixedFont, blob.IsDropCapital, blob.IsSupscript, blob.IsSubscript, blob.IsUnderlineStart, blob.IsUnderlineEnd });
            Assert.Equal((TextDirections.LeftToRight, 9, 128, "Times"), (blob.TextDirection, blob.Language, blob.Baseline, blob.Font.FontName));
            AssertColor(blob.ForegroundColor, 1, 2, 3);
            AssertColor(blob.BackgroundColor, 4, 5, 6);
            AssertRect(blob.DocBlobCleanupRectangles[0], 101, 11, 129, 19);
            Assert.Equal(new[] { "e", "c" }, new[] { word.Blobs[1].Solutions[0], word.Blobs[1].Solutions[1] });
            Assert.True(word.Blobs[1].IsItalic);

            DocZone table = page.Zones[1];
            Assert.Equal((ZoneTypes.Table, 1), (table.ZoneType, table.ReadingOrderIndex));
            DocCell cell = table.Cells[0];
            AssertRect(cell.Coordinates, 500, 50, 540, 150);
            Assert.Equal((2, 3, 1, 2), (cell.FirstCol, cell.ColSpan, cell.FirstRow, cell.RowSpan));
            Assert.Equal(VAlignTypes.Bottom, cell.Style.VAlign);
            // The cell's lines are the same native line the paragraph and text zone point to.
            Assert.Single(cell.DocLines);
        }
        [Fact]
        public void NullNativePointersGiveEmptyDefaults()
        {
            // A null page reads as zero numbers and empty collections instead of throwing.
            DocPage page = new DocPage(null);
            Assert.Equal(0, page.PageWidth);
            Assert.Empty(page.Zones);
            Assert.Empty(page.Sections);
            Assert.Empty(page.Fonts);

            // A null zone still yields a Column object whose rectangle is all zero, and an empty
            // Cells collection.
            DocZone zone = new DocZone(null);
            AssertRect(zone.Column.Coordinates, 0, 0, 0, 0);
            Assert.Empty(zone.Cells);

            // A paragraph and a cell whose style pointers are null still get a default style.
            IDRS_DOC_PARAGRAPH* pParagraph = New<IDRS_DOC_PARAGRAPH>();
            // An empty FontName and a black foreground are what the default style gives for a
            // zeroed paragraph.
            DocParagraph paragraph = new DocParagraph(pParagraph);
            Assert.Equal("", paragraph.Style.Font.FontName);
            AssertColor(paragraph.Style.ForegroundColor, 0, 0, 0);
            IDRS_DOC_CELL* pCell = New<IDRS_DOC_CELL>();
            Assert.False(new DocCell(pCell).Style.HasTopBorder);

            // A null blob yields empty Text and no confidence levels.
            DocBlob blob = new DocBlob(null);
            Assert.Equal("", blob.Text);
            Assert.Empty(blob.ConfidenceLevels);
        }

        [Fact]
        public void ZoneListWalkStopsAtTheLastZone()
        {
            IDRS_DOC_ZONE* pZones = New<IDRS_DOC_ZONE>(2);
            pZones[0].iReadingOrderIndex = 10;
            pZones[0].pNextZone = pZones + 1;
            pZones[1].iReadingOrderIndex = 11;
            // The second zone points back to the first, so a walk that kept following pNextZone
            // would cycle between the two.
            pZones[1].pNextZone = pZones;

            IDRS_DOC_PAGE* pPage = New<IDRS_DOC_PAGE>();
            pPage->pZoneFirst = pZones;
            pPage->pZoneLast = pZones + 1;
            // The count of 4 is larger than the two zones actually chained.
            pPage->iZoneCount = 4;

            DocPage page = new DocPage(pPage);
            // The expected 10, 11, 11, 11 shows the walk stops at pZoneLast and repeats it for the
            // rest of the count, instead of following its pNextZone back to zone 10.
            Assert.Equal(new[] { 10, 11, 11, 11 }, page.Zones.Cast<DocZone>().Select(z => z.ReadingOrderIndex));
        }

        [Fact]
        public void BlobTextIsTheFirstSolutionOrEmpty()
        {
            IDRS_DOC_BLOB* pBlobs = New<IDRS_DOC_BLOB>(2);
            pBlobs[0].pSolutions = Solutions("a", "o");
            pBlobs[0].pIntConfidenceLevels = New<uint>(2);
            pBlobs[0].iSolutions = 2;
            pBlobs[1].pSolutions = Solutions("x");
            // The chars for "x" are present, but iSolutions 0 wins: the blob has no solutions, and
            // its pIntConfidenceLevels stays null.
            pBlobs[1].iSolutions = 0;

            DocBlobCollection blobs = new DocBlobCollection(pBlobs, 2);
            Assert.Equal("a", blobs[0].Text);
            Assert.Equal("", blobs[1].Text);
            Assert.Empty(blobs[1].Solutions);
        }

        [Fact]
        public void ConfidenceLevelsAboveInt32MaxValueRoundTrip()
        {
            uint* pLevels = New<uint>(2);
            // 3000000000 is above Int32.MaxValue (2147483647), so read as an int it wraps to
            // 3000000000 - 4294967296 = -1294967296.
            pLevels[0] = 3000000000u;
            pLevels[1] = 5;

            Int32Collection levels = new Int32Collection(pLevels, 2);
            Assert.Equal(new[] { unchecked((int)3000000000u), 5 }, levels.Cast<int>());
            Assert.Equal(5, levels[1]);
            // ToUInt32Array gives the stored bits back unchanged, so the level reads as 3000000000
            // again.
            Assert.Equal(new[] { 3000000000u, 5u }, levels.ToUInt32Array());
        }
    }
}
