/*
 * Managed wrappers for native output-format, image-compression and preprocessing objects. Each
 * wrapper holds a raw pointer to its native counterpart and hands it out as an IntPtr through
 * GetPtr, but only after CheckDisposed confirms the wrapper is still live. Disposal has one shape
 * throughout: Dispose(true) runs __Dispose, which clears state through __Finalize and then calls
 * GC.KeepAlive, while Dispose(false) runs __Finalize alone. Subclasses pass the call on to
 * base.Dispose in a finally block, so every level of the hierarchy is cleared even if its own step
 * throws. Each class keeps its own pointer and disposed flag, so each level is checked against its
 * own state. DocumentSizeCollection is a typed list of document sizes that can be copied into a
 * newly allocated native array.
 */
namespace IDRSNET.Format {
    using System;
    using System.Collections;
    
    public partial class WordProcessorOutputParameters: OutputParameters {
        /// <summary>
        /// Typed native pointer for this level. It is null until SetPtr assigns it, and __Finalize
        /// sets it back to null.
        /// </summary>
        private unsafe IDRS.FORMAT.CWordProcessorOutputParameters* m_pWordProcessorOutputParameters;
        /// <summary>
        /// Disposed flag for this level only. Subclasses declare their own flag with the same name,
        /// and this one is set only when disposal reaches this class, either directly or through a
        /// subclass's base.Dispose call.
        /// </summary>
        private bool m_bIsDisposed;
    
        public WordProcessorOutputParameters() {
            bool bRet = false;
    
            // bRet becomes true only after every field has been initialised. If anything throws
            // first, the finally block disposes the base part, so a half-built object leaves no
            // base state live.
            try {
                m_bIsDisposed = false;
                unsafe {
                    m_pWordProcessorOutputParameters = null;
                }
                bRet = true;
            }
            finally {
                if (!bRet)
                    base.Dispose(true);
            }
        }
    
        /// <summary>
        /// Managed disposal path. After the state is cleared, GC.KeepAlive keeps this object
        /// reachable until that point, so the finalizer cannot run on it while disposal is still in
        /// progress.
        /// </summary>
        private void __Dispose(){
            __Finalize();
    
            GC.KeepAlive(this);
        }
        
    
        /// <summary>
        /// Shared by both disposal paths. It only clears the pointer and marks this level disposed,
        /// with no native call, so running it a second time just repeats the same two assignments.
        /// </summary>
        private unsafe void __Finalize() {
            m_pWordProcessorOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Throws ObjectDisposedException once this level is disposed. Otherwise it returns the
        /// stored pointer, which is IntPtr.Zero until SetPtr has run.
        /// </summary>
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pWordProcessorOutputParameters);
        }
    
        /// <summary>
        /// The disposal check runs before anything is stored. The same address is then forwarded to
        /// base.SetPtr, so one call gives this level and the base level the same pointer.
        /// </summary>
        internal override unsafe void SetPtr(System.IntPtr pUnmanaged) {
            CheckDisposed();
    
            m_pWordProcessorOutputParameters = (IDRS.FORMAT.CWordProcessorOutputParameters*)pUnmanaged.ToPointer();
    
            base.SetPtr(new System.IntPtr(m_pWordProcessorOutputParameters));
        }
    
        /// <summary>
        /// The message uses the runtime type name. On an HTMLOutputParameters instance it reads
        /// "Cannot access a disposed HTMLOutputParameters." even though this check reads the
        /// WordProcessorOutputParameters flag.
        /// </summary>
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        /// <summary>
        /// Clears this level first, then passes the same bDisposing value to base.Dispose in a
        /// finally block, so the base level is disposed even if clearing this level throws.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public partial class HTMLOutputParameters: WordProcessorOutputParameters {
        private unsafe IDRS.FORMAT.CHTMLOutputParameters* m_pHTMLOutputParameters;
        /// <summary>
        /// Hides the field of the same name in WordProcessorOutputParameters. Disposing an
        /// HTMLOutputParameters sets this flag first, then that class's flag through base.Dispose.
        /// </summary>
        private bool m_bIsDisposed;
    
        /// <summary>
        /// Reads only this level's flag and pointer. The WordProcessorOutputParameters pointer that
        /// SetPtr fills is a separate field.
        /// </summary>
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pHTMLOutputParameters);
        }
    
        /// <summary>
        /// Same signature as the base method, so it hides the base method rather than overriding
        /// it. Calls made from WordProcessorOutputParameters code still check that class's flag,
        /// not this one.
        /// </summary>
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        /// <summary>
        /// Same managed path as the base class. KeepAlive comes after the clearing so the finalizer
        /// cannot run on this object while its fields are being cleared.
        /// </summary>
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pHTMLOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Disposal order is the HTML level first, then the WordProcessorOutputParameters level in
        /// the finally block. Both flags end up true.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Strongly typed list of document sizes built on CollectionBase. Values are stored boxed in
    /// the inner list, and every accessor casts them back to the enum.
    /// </summary>
    public class DocumentSizeCollection: CollectionBase {
        /// <summary>
        /// Exposes the indexer as Items to languages that see indexers as named properties. An
        /// index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public OutputParameters.eDocumentSize this[int index] {
            get {
                return (OutputParameters.eDocumentSize)List[index];
            }
            set {
                List[index] = value;
            }
        }
    
        /// <summary>
        /// Returns the position the value was stored at, which is the previous Count. Duplicates
        /// are allowed, so adding the same size twice stores it twice.
        /// </summary>
        public int Add(OutputParameters.eDocumentSize value) {
            int nRetVal = List.Add(value);
    
            return nRetVal;
        }
    
        /// <summary>
        /// Returns the first matching position, or -1 when the value is not in the list.
        /// </summary>
        public int IndexOf(OutputParameters.eDocumentSize value) {
            int nRetVal = List.IndexOf(value);
    
            return nRetVal;
        }
    
        /// <summary>
        /// An index from 0 to Count is accepted. Inserting at Count appends, and items from the
        /// index onward shift up by one.
        /// </summary>
        public void Insert(int index, OutputParameters.eDocumentSize value) {
            List.Insert(index, value);
        }
    
        /// <summary>
        /// Removes only the first match. CollectionBase throws ArgumentException when the value is
        /// not present.
        /// </summary>
        public void Remove(OutputParameters.eDocumentSize value) {
            List.Remove(value);
        }
    
        public bool Contains(OutputParameters.eDocumentSize value) {
            bool bRetVal = List.Contains(value);
    
            return bRetVal;
        }
    
        /// <summary>
        /// Copies the list into a freshly allocated native buffer of native enum values, converting
        /// each element by numeric cast. The buffer is returned to the caller and is not freed
        /// here.
        /// </summary>
        internal unsafe IDRS.FORMAT.COutputParameters.eDocumentSize* ToUnmanagedType() {
            int i;
            uint nCount = (uint)Count;
            // Allows four bytes per element. A count above 0x3FFFFFFF would overflow the 32-bit
            // product, so the size saturates at uint.MaxValue instead of wrapping. For example, 3
            // items request 12 bytes and 0x3FFFFFFF items request 0xFFFFFFFC. At 0x40000000 items
            // the product would wrap to 0, so uint.MaxValue is requested instead. An empty
            // collection requests 0 bytes and the loop writes nothing.
            uint nSize = nCount <= 0x3FFFFFFFu ? nCount * 4u : uint.MaxValue;
            IDRS.FORMAT.COutputParameters.eDocumentSize* pRet = (IDRS.FORMAT.COutputParameters.eDocumentSize*)IDRS.RUNTIMEWRAPPER.CMarshal.AllocateMemory(nSize);
            // Element i is written at pRet plus i times the native enum size. With 4-byte
            // elements, item 2 lands at byte offset 8.
            for (i = 0; i < Count; i ++) {
                *(IDRS.FORMAT.COutputParameters.eDocumentSize*)((long)pRet + (i*sizeof(IDRS.FORMAT.COutputParameters.eDocumentSize))) = (IDRS.FORMAT.COutputParameters.eDocumentSize)this[i];
            }
    
            return pRet;
        }
    }

    public partial class OpenDocumentTextOutputParameters: WordProcessorOutputParameters {
        /// <summary>
        /// Pointer for the OpenDocument text level, read by GetPtr and cleared by __Finalize. It is
        /// separate from the WordProcessorOutputParameters pointer.
        /// </summary>
        private unsafe IDRS.FORMAT.COpenDocumentTextOutputParameters* m_pOpenDocumentTextOutputParameters;
        private bool m_bIsDisposed;
    
        internal override unsafe System.IntPtr GetPtr() {
            // Checks this class's own flag, which is set only after Dispose has run through this
            // level.
            CheckDisposed();
    
            return new System.IntPtr(m_pOpenDocumentTextOutputParameters);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pOpenDocumentTextOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Same order as the other word-processor subclasses: this level first, then
        /// WordProcessorOutputParameters in the finally block.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public partial class PDFOutputParameters: OutputParameters {
        /// <summary>
        /// Every member has an explicit int value, so reordering or adding members does not change
        /// the numbers already assigned.
        /// </summary>
        public enum ePDFType: int {
            ImageText = 0,
            Text = 1,
            TextImage = 2,
            ImageTextIHQC = 3
        }
    
        public enum eBookmarksMode: int {
            Disabled = 0,
            Automatic = 1,
            UserDefined = 2
        }
    
        public enum ePDFVersion: int {
            PDF_1_4 = 0,
            PDF_1_4_PDF_A_b = 1,
            PDF_1_5 = 2,
            PDF_1_6 = 3,
            PDF_1_7 = 4
        }
    
        /// <summary>
        /// Pointer for the PDF level. It is cleared together with this class's own flag by
        /// __Finalize.
        /// </summary>
        private unsafe IDRS.FORMAT.CPDFOutputParameters* m_pPDFOutputParameters;
        private bool m_bIsDisposed;
    
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pPDFOutputParameters);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pPDFOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// This class derives directly from OutputParameters, so disposal goes from this level
        /// straight to OutputParameters.Dispose.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    namespace PDF {
        public partial class ImageCompressionParameters: IDisposable {
            /// <summary>
            /// A root class with no base to pass disposal on to, so it carries its own finalizer
            /// and public Dispose instead of overriding them.
            /// </summary>
            private unsafe IDRS.FORMAT.PDF.CImageCompressionParameters* m_pImageCompressionParameters;
            private bool m_bIsDisposed;
    
            internal unsafe System.IntPtr GetPtr() {
                CheckDisposed();
    
                return new System.IntPtr(m_pImageCompressionParameters);
            }
    
            protected void CheckDisposed() {
                if (m_bIsDisposed)
                    throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
            }
    
            private void __Dispose() {
                __Finalize();

                GC.KeepAlive(this);
            }

            private unsafe void __Finalize() {
                m_pImageCompressionParameters = null;
                m_bIsDisposed = true;
            }

            /// <summary>
            /// Finalizer path. It calls Dispose(false), which runs only __Finalize and skips the
            /// KeepAlive step, because the object is already being collected.
            /// </summary>
            ~ImageCompressionParameters() {
                Dispose(false);
            }

            /// <summary>
            /// bDisposing is true for an explicit Dispose call and false from the finalizer. Being
            /// virtual, this method can be extended by subclasses.
            /// </summary>
            protected virtual void Dispose(bool bDisposing) {
                if  (bDisposing) {
                    __Dispose();
                }
                else {
                    __Finalize();
                }
            }
    
            /// <summary>
            /// Runs the managed path, then SuppressFinalize stops the finalizer from running later.
            /// Calling Dispose a second time just repeats the clearing without throwing.
            /// </summary>
            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
    
            /// <summary>
            /// Explicit values for the three compression modes, so the numbers stay fixed if
            /// members are reordered.
            /// </summary>
            public enum eJ2KCompressionMode: int {
                QualityFactor = 0,
                TargetFileSize = 1,
                CompressionRatio = 2
            }
        }
    }

    public partial class RTFOutputParameters: WordProcessorOutputParameters {
        /// <summary>
        /// Pointer for the RTF level. The WordProcessorOutputParameters pointer is kept in a
        /// separate field.
        /// </summary>
        private unsafe IDRS.FORMAT.CRTFOutputParameters* m_pRTFOutputParameters;
        private bool m_bIsDisposed;
    
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pRTFOutputParameters);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pRTFOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Clears the RTF level, then disposes WordProcessorOutputParameters in the finally block
        /// even if clearing throws.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public partial class SpreadsheetMLOutputParameters: OutputParameters {
        /// <summary>
        /// Pointer for the SpreadsheetML level, a direct subclass of OutputParameters.
        /// </summary>
        private unsafe IDRS.FORMAT.CSpreadsheetMLOutputParameters* m_pSpreadsheetMLOutputParameters;
        private bool m_bIsDisposed;
    
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pSpreadsheetMLOutputParameters);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pSpreadsheetMLOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Clears this level, then passes the same bDisposing value straight to
        /// OutputParameters.Dispose.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public partial class TextOutputParameters: OutputParameters {
        /// <summary>
        /// Explicit values for the three text encodings.
        /// </summary>
        public enum eTextFormat: int {
            Ansi = 0,
            UTF8 = 1,
            UTF16 = 2
        }
    
        private unsafe IDRS.FORMAT.CTextOutputParameters* m_pTextOutputParameters;
        private bool m_bIsDisposed;
    
        /// <summary>
        /// Throws after disposal. Otherwise it returns this level's pointer as an IntPtr.
        /// </summary>
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pTextOutputParameters);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pTextOutputParameters = null;
            m_bIsDisposed = true;
        }

        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public partial class WordMLOutputParameters: WordProcessorOutputParameters {
        /// <summary>
        /// Pointer for the WordML level, separate from the one held by
        /// WordProcessorOutputParameters.
        /// </summary>
        private unsafe IDRS.FORMAT.CWordMLOutputParameters* m_pWordMLOutputParameters;
        private bool m_bIsDisposed;
    
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pWordMLOutputParameters);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pWordMLOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Same order as the sibling word-processor classes: this level first, then the base in the
        /// finally block.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public partial class XPSOutputParameters: OutputParameters {
        /// <summary>
        /// Uses the same member names and values as PDFOutputParameters.ePDFType but is a distinct
        /// type, so a value of one needs an explicit cast to become the other.
        /// </summary>
        public enum eXPSType: int {
            ImageText = 0,
            Text = 1,
            TextImage = 2,
            ImageTextIHQC = 3
        }
    
        private unsafe IDRS.FORMAT.CXPSOutputParameters* m_pXPSOutputParameters;
        private bool m_bIsDisposed;
    
        /// <summary>
        /// Reads only the XPS-level flag and pointer.
        /// </summary>
        internal override unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pXPSOutputParameters);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pXPSOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Clears the XPS level, then disposes OutputParameters in the finally block.
        /// </summary>
        protected override void Dispose(bool bDisposing) {
            if  (bDisposing) {
                try{
                    __Dispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    __Finalize();

                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    namespace XPS {
        public partial class ImageCompressionParameters: IDisposable {
            /// <summary>
            /// Same disposal shape as the PDF ImageCompressionParameters, but pointing at the
            /// native type from the XPS namespace.
            /// </summary>
            private unsafe IDRS.FORMAT.XPS.CImageCompressionParameters* m_pImageCompressionParameters;
            private bool m_bIsDisposed;
    
            internal unsafe System.IntPtr GetPtr() {
                CheckDisposed();
    
                return new System.IntPtr(m_pImageCompressionParameters);
            }
    
            protected void CheckDisposed() {
                if (m_bIsDisposed)
                    throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
            }
    
            private void __Dispose() {
                __Finalize();

                GC.KeepAlive(this);
            }

            private unsafe void __Finalize() {
                m_pImageCompressionParameters = null;
                m_bIsDisposed = true;
            }

            /// <summary>
            /// The finalizer clears state only. The managed path and GC.KeepAlive are not involved
            /// here.
            /// </summary>
            ~ImageCompressionParameters() {
                Dispose(false);
            }

            protected virtual void Dispose(bool bDisposing) {
                if  (bDisposing) {
                    __Dispose();
                }
                else {
                    __Finalize();
                }
            }
    
            /// <summary>
            /// Managed disposal followed by SuppressFinalize, so the finalizer will not clear this
            /// object a second time.
            /// </summary>
            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }
}

namespace IDRSNET.AdvancedPrepro {
    /// <summary>
    /// Plain int constants rather than an enum, so they carry no distinct type. Only 0 and 1 are
    /// named here.
    /// </summary>
    public class InterpolationModes {
        public const int Fast = 0;
        public const int Normal = 1;
    }

    public partial class Interpolation: System.IDisposable {
        /// <summary>
        /// Native pointer for interpolation, returned by GetPtr and cleared on disposal.
        /// </summary>
        private unsafe IDRS.ADVANCED_PREPRO.CInterpolation* m_pInterpolation;
        private bool m_bIsDisposed;
    
        /// <summary>
        /// Declared virtual here rather than as an override, because this class has no base
        /// wrapper. Subclasses can supply their own pointer.
        /// </summary>
        internal virtual unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pInterpolation);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            System.GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pInterpolation = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Finalizer path, which runs only __Finalize.
        /// </summary>
        ~Interpolation() {
            Dispose(false);
        }

        protected virtual void Dispose(bool bDisposing) {
            if  (bDisposing) {
                __Dispose();
            }
            else {
                __Finalize();
            }
        }
    
        /// <summary>
        /// Explicit disposal, then SuppressFinalize so the finalizer does not run later.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    public partial class LineRemoval: System.IDisposable {
        /// <summary>
        /// Native pointer for line removal. It follows the same lifetime as the Interpolation
        /// pointer.
        /// </summary>
        private unsafe IDRS.ADVANCED_PREPRO.CLineRemoval* m_pLineRemoval;
        private bool m_bIsDisposed;
    
        internal virtual unsafe System.IntPtr GetPtr() {
            CheckDisposed();
    
            return new System.IntPtr(m_pLineRemoval);
        }
    
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }
    
        private void __Dispose() {
            __Finalize();

            System.GC.KeepAlive(this);
        }

        private unsafe void __Finalize() {
            m_pLineRemoval = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// Finalizer path, which runs only __Finalize.
        /// </summary>
        ~LineRemoval() {
            Dispose(false);
        }

        protected virtual void Dispose(bool bDisposing) {
            if  (bDisposing) {
                __Dispose();
            }
            else {
                __Finalize();
            }
        }
    
        /// <summary>
        /// Explicit disposal, then SuppressFinalize so the finalizer does not run later. Repeating
        /// the call just clears the state again.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Callback contract. An implementation receives one pixel's red, green and blue bytes and
    /// returns a bool for that pixel.
    /// </summary>
    public interface IBinarizationCB {
        bool RemovePixel (byte ucRed, byte ucGreen, byte ucBlue);
    }

    /// <summary>
    /// Callback contract that receives a blob's height, width and pixel count as ints and returns a
    /// bool for that blob.
    /// </summary>
    public interface IDespeckleCB {
        bool RemoveBlobTest (int iBlobHeight, int iBlobWidth, int iBlobPixelsCount);
    }
}
