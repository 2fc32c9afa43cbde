/*
 * These xUnit tests pin down the lifetime rules of the managed IDRS wrappers. A newly constructed
 * wrapper reports a zero native pointer. GetPtr throws ObjectDisposedException once the wrapper is
 * disposed, and a second Dispose is harmless. Disposing a derived parameter set or meaning element
 * also disposes the base class part. Further tests cover how MeaningType reports each element
 * kind, how DocumentSizeCollection copies its entries into unmanaged memory, and what
 * IDRSException stores.
 */
using System;
using System.Runtime.InteropServices;
using IDRSNET;
using IDRSNET.AdvancedPrepro;
using IDRSNET.Format;
using IDRSNET.FormatLite;
using Xunit;

namespace IDRSNET.Tests
{
    public class WrapperTests
    {
        /// <summary>
        /// Runs three checks in a fixed order: the fresh wrapper has no native object yet, so the
        /// pointer is IntPtr.Zero; Dispose makes the accessor throw; a repeated Dispose must
        /// succeed, because any exception it raised would fail the calling test.
        /// </summary>
        private static void AssertDisposes<T>(T o, Func<T, IntPtr> getPtr) where T : IDisposable
        {
            // The accessor is passed as a delegate so that after disposal it is called inside
            // Assert.Throws and not at the call site.
            Assert.Equal(IntPtr.Zero, getPtr(o));
            o.Dispose();
            Assert.Throws<ObjectDisposedException>(() => getPtr(o));
            o.Dispose();
        }

        [Fact]
        public void EveryWrapperRefusesItsPointerOnceDisposed()
        {
            // Every wrapper is created with its parameterless constructor and goes through the
            // same zero, throw and repeat-Dispose sequence.
            AssertDisposes(new Reader(), o => o.GetPtr());
            AssertDisposes(new ContextMap(), o => o.GetPtr());
            AssertDisposes(new Export(), o => o.GetPtr());
            AssertDisposes(new Format2(), o => o.GetPtr());
            // The class is qualified because the namespace FormatLite has the same name as the
            // class.
            AssertDisposes(new FormatLite.FormatLite(), o => o.GetPtr());
            AssertDisposes(new EditableRTFOutputParameters(), o => o.GetPtr());
            AssertDisposes(new SearchablePDFOutputParameters(), o => o.GetPtr());
            AssertDisposes(new Format.PDF.EncryptionParameters(), o => o.GetPtr());
            AssertDisposes(new DarkBordersRemoval(), o => o.GetPtr());
            AssertDisposes(new Despeckle(), o => o.GetPtr());
            AssertDisposes(new ImgProcessor(), o => o.GetPtr());
            AssertDisposes(new Stopwatch(), o => o.GetPtr());
            AssertDisposes(new CSVOutputParameters(), o => o.GetPtr());
            AssertDisposes(new Page(), o => o.GetPtr());
            AssertDisposes(new Format.PDF.CertificationParameters(), o => o.GetPtr());
            AssertDisposes(new ICRContext(), o => o.GetPtr());
            AssertDisposes(new ImgPart(), o => o.GetPtr());
            AssertDisposes(new Grid(), o => o.GetPtr());
            AssertDisposes(new Zone(), o => o.GetPtr());
            AssertDisposes(new ZoneMeaning(), o => o.GetPtr());
            AssertDisposes(new MeaningEltBCode(), o => o.GetPtr());
            AssertDisposes(new MeaningEltCell(), o => o.GetPtr());
            AssertDisposes(new MeaningEltFmtNfo(), o => o.GetPtr());
            AssertDisposes(new MeaningEltTxt(), o => o.GetPtr());
            AssertDisposes(new Image(), o => o.GetPtr());
            AssertDisposes(new Binarization(), o => o.GetPtr());
            AssertDisposes(new BCodeContext(), o => o.GetPtr());
            AssertDisposes(new OCRContext(), o => o.GetPtr());
            AssertDisposes(new OutputParameters(), o => o.GetPtr());
            AssertDisposes(new WordProcessorOutputParameters(), o => o.GetPtr());
            AssertDisposes(new HTMLOutputParameters(), o => o.GetPtr());
            AssertDisposes(new OpenDocumentTextOutputParameters(), o => o.GetPtr());
            AssertDisposes(new PDFOutputParameters(), o => o.GetPtr());
            AssertDisposes(new RTFOutputParameters(), o => o.GetPtr());
            AssertDisposes(new SpreadsheetMLOutputParameters(), o => o.GetPtr());
            AssertDisposes(new TextOutputParameters(), o => o.GetPtr());
            AssertDisposes(new WordMLOutputParameters(), o => o.GetPtr());
            AssertDisposes(new XPSOutputParameters(), o => o.GetPtr());
            AssertDisposes(new DocXOutputParameters(), o => o.GetPtr());
            // Format.PDF and Format.XPS each define an ImageCompressionParameters class, so the
            // namespace prefix selects which one is tested.
            AssertDisposes(new Format.PDF.ImageCompressionParameters(), o => o.GetPtr());
            AssertDisposes(new Format.XPS.ImageCompressionParameters(), o => o.GetPtr());
            AssertDisposes(new Interpolation(), o => o.GetPtr());
            AssertDisposes(new LineRemoval(), o => o.GetPtr());

            // Doc is only checked for tolerating two Dispose calls in a row; its pointer is not
            // inspected.
            Doc doc = new Doc();
            doc.Dispose();
            doc.Dispose();
        }

        [Fact]
        public void DisposingADerivedParameterSetAlsoDisposesItsBase()
        {
            HTMLOutputParameters html = new HTMLOutputParameters();
            html.Dispose();
            // The cast makes the call use WordProcessorOutputParameters.SetPtr, so the throw shows
            // that disposing the HTML object also marked its base part as disposed. The zero
            // argument is only a probe.
            Assert.Throws<ObjectDisposedException>(() => ((WordProcessorOutputParameters)html).SetPtr(IntPtr.Zero));

            MeaningEltTxt txt = new MeaningEltTxt();
            txt.Dispose();
            // The same check for meaning elements: after MeaningEltTxt is disposed, the base class
            // MeaningElt's GetPtr refuses as well.
            Assert.Throws<ObjectDisposedException>(() => ((MeaningElt)txt).GetPtr());
        }

        [Fact]
        public void MeaningTypeNamesEachElementUntilDisposed()
        {
            // The two arrays are parallel. For example, elements[2] is a MeaningEltBCode and must
            // report expected[2], BarCode.
            MeaningElt[] elements = { new MeaningEltTxt(), new MeaningEltFmtNfo(), new MeaningEltBCode(), new MeaningEltCell() };
            byte[] expected = { MeaningElementTypes.Text, MeaningElementTypes.FormatInfo, MeaningElementTypes.BarCode, MeaningElementTypes.Cell };

            for (int i = 0; i < elements.Length; i++)
            {
                Assert.Equal(expected[i], elements[i].MeaningType);
                elements[i].Dispose();
                MeaningElt element = elements[i];
                // The MeaningType getter itself throws after Dispose, not just GetPtr.
                Assert.Throws<ObjectDisposedException>(() => element.MeaningType);
            }
        }

        [Fact]
        public unsafe void DocumentSizesAreWrittenToNativeMemoryInListOrder()
        {
            DocumentSizeCollection sizes = new DocumentSizeCollection();
            sizes.Add(OutputParameters.eDocumentSize.Letter);
            sizes.Add(OutputParameters.eDocumentSize.A4);
            sizes.Add(OutputParameters.eDocumentSize.Legal);

            // ToUnmanagedType converts each managed eDocumentSize to its native counterpart and
            // keeps the insertion order: Letter at index 0, A4 at 1, Legal at 2.
            IDRS.FORMAT.COutputParameters.eDocumentSize* pSizes = sizes.ToUnmanagedType();
            try
            {
                Assert.Equal(IDRS.FORMAT.COutputParameters.eDocumentSize.Letter, pSizes[0]);
                Assert.Equal(IDRS.FORMAT.COutputParameters.eDocumentSize.A4, pSizes[1]);
                Assert.Equal(IDRS.FORMAT.COutputParameters.eDocumentSize.Legal, pSizes[2]);
            }
            finally
            {
                // The caller owns the returned buffer; freeing it in finally releases it even when
                // an assertion above fails.
                Marshal.FreeHGlobal((IntPtr)pSizes);
            }
        }

        [Fact]
        public void IDRSExceptionKeepsWhereAndWhy()
        {
            // The three-argument constructor keeps the source file, source line and error code
            // exactly as given.
            IDRSException e = new IDRSException("reader.cpp", 42, IDRSErrorCodes.FileOpen);
            Assert.Equal("reader.cpp", e.IDRSSourceFile);
            Assert.Equal(42, e.IDRSSourceLine);
            Assert.Equal(IDRSErrorCodes.FileOpen, e.IDRSErrorCode);

            IDRSException plain = new IDRSException();
            Assert.Equal(IDRSErrorCodes.Failure, plain.IDRSErrorCode);
            Assert.Equal("", plain.IDRSSourceFile);
            Assert.Equal(0, plain.IDRSSourceLine);
        }
    }
}
