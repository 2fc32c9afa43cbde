// Plays the engine's part: lays out the words given on the command line as one page with one
// text zone holding one line, in native memory, then prints what DocPage reads back.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IDRS;
using IDRSNET;

// Collects every block New hands out; the loop at the end frees them all after the page has been
// printed.
List<IntPtr> colBlocks = new List<IntPtr>();

unsafe T* New<T>(int iCount) where T : unmanaged
{
    // Math.Max keeps each block at least one element, so a run with no arguments still gets a
    // words block. Zeroing leaves every field not set below at 0 or null.
    IntPtr pBlock = (IntPtr)NativeMemory.AllocZeroed((nuint)Math.Max(iCount, 1), (nuint)sizeof(T));
    colBlocks.Add(pBlock);
    return (T*)pBlock;
}

// Lays the words out in one row. Worked case for the arguments "ab" and "cde": the first word
// spans 100 to 140, and the next starts at 140 + 10 = 150 and ends at 210. iLeft then ends at 220,
// so the line's right edge is 220 - 10 = 210.
const int iCharWidth = 20, iCharHeight = 30, iSpace = 10, iMargin = 100;

unsafe
{
    IDRS_DOC_PAGE* pPage = New<IDRS_DOC_PAGE>(1);
    IDRS_DOC_ZONE* pZone = New<IDRS_DOC_ZONE>(1);
    IDRS_DOC_LINE* pLine = New<IDRS_DOC_LINE>(1);
    IDRS_DOC_WORD* pWords = New<IDRS_DOC_WORD>(args.Length);

    int iLeft = iMargin;
    for (int i = 0; i < args.Length; i++)
    {
        string strWord = args[i];
        IDRS_DOC_BLOB* pBlobs = New<IDRS_DOC_BLOB>(strWord.Length);
        for (int c = 0; c < strWord.Length; c++)
        {
            // Two chars per blob: the letter, then the zero terminator that AllocZeroed leaves.
            // Together they make the blob's single solution.
            char* pSolution = New<char>(2);
            pSolution[0] = strWord[c];
            // Each blob holds one level for its one solution: 95 for a letter or digit, 60 for
            // anything else.
            uint* pConfidence = New<uint>(1);
            *pConfidence = (uint)(char.IsLetterOrDigit(strWord[c]) ? 95 : 60);
            pBlobs[c].pSolutions = pSolution;
            pBlobs[c].pIntConfidenceLevels = pConfidence;
            pBlobs[c].iSolutions = 1;
            pBlobs[c].rcCoordinates = new IDRS_RECT { Top = iMargin, Left = iLeft + c * iCharWidth, Bottom = iMargin + iCharHeight, Right = iLeft + (c + 1) * iCharWidth };
        }
        pWords[i].iBlobs = pBlobs;
        pWords[i].iBlobCount = strWord.Length;
        pWords[i].rcCoordinates = new IDRS_RECT { Top = iMargin, Left = iLeft, Bottom = iMargin + iCharHeight, Right = iLeft + strWord.Length * iCharWidth };
        iLeft += strWord.Length * iCharWidth + iSpace;
    }

    pLine->iWords = pWords;
    pLine->iWordCount = args.Length;
    // With no words, iLeft stays at 100 and 100 - 10 would be 90. Math.Max holds the right edge at
    // the left margin instead.
    pLine->rcCoordinates = new IDRS_RECT { Top = iMargin, Left = iMargin, Bottom = iMargin + iCharHeight, Right = Math.Max(iMargin, iLeft - iSpace) };
    pLine->iBaseline = iMargin + iCharHeight;

    pZone->ucZoneType = ZoneTypes.Text;
    pZone->rcCoordinates = pLine->rcCoordinates;
    pZone->pArrLine = pLine;
    pZone->iLineCount = 1;

    pPage->iPageWidth = 2480;
    pPage->iPageHeight = 3508;
    pPage->iResolution = 300;
    // The single zone is both first and last; its pNextZone stays null from the zeroed allocation.
    pPage->pZoneFirst = pZone;
    pPage->pZoneLast = pZone;
    pPage->iZoneCount = 1;

    // DocPage reads from the native structures, which stay allocated until the free loop after all
    // the printing.
    DocPage page = new DocPage(pPage);

    Console.WriteLine("Page {0} x {1} at {2} dpi", page.PageWidth, page.PageHeight, page.Resolution);
    foreach (DocZone zone in page.Zones)
    {
        Console.WriteLine("Zone of type {0}, reading order {1}, {2} line(s)", zone.ZoneType, zone.ReadingOrderIndex, zone.Lines.Count);
        foreach (DocLine line in zone.Lines)
        {
            foreach (DocWord word in line.Words)
            {
                string strText = "";
                List<string> colLevels = new List<string>();
                foreach (DocBlob blob in word.Blobs)
                {
                    // Joining the single solution of each blob rebuilds the word as it was given
                    // on the command line.
                    strText += blob.Text;
                    foreach (int iLevel in blob.ConfidenceLevels)
                        colLevels.Add(iLevel.ToString());
                }
                IDRSRect rc = word.Coordinates;
                Console.WriteLine("  ({0},{1})-({2},{3}) \"{4}\" confidence {5}", rc.Left, rc.Top, rc.Right, rc.Bottom, strText, string.Join(" ", colLevels));
            }
        }
    }
}

foreach (IntPtr pBlock in colBlocks)
    unsafe { NativeMemory.Free((void*)pBlock); }
