namespace IDRSNET.Format {
    using System;

    /// <summary>
    /// Base of the output parameter wrappers; each level keeps its own native pointer and
    /// m_bIsDisposed, and the derived levels chain their Dispose to this one.
    /// </summary>
    public class OutputParameters: IDisposable {
        /// <summary>
        /// Each value crosses one-to-one into the native eDocumentSize, so the numbers must not
        /// change.
        /// </summary>
        public enum eDocumentSize: int {
            A4 = 0,
            A3 = 1,
            Letter = 2,
            Legal = 3
        }

        private unsafe IDRS.FORMAT.COutputParameters* m_pOutputParameters;
        private bool m_bIsDisposed;

        internal virtual unsafe System.IntPtr GetPtr() {
            CheckDisposed();

            return new System.IntPtr(m_pOutputParameters);
        }

        internal virtual unsafe void SetPtr(System.IntPtr pUnmanaged) {
            CheckDisposed();

            m_pOutputParameters = (IDRS.FORMAT.COutputParameters*)pUnmanaged.ToPointer();
        }

        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new System.ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
        }

        /// <summary>
        /// No code here creates the native object, so both paths only drop the pointer.
        /// </summary>
        protected virtual unsafe void Dispose(bool bDisposing) {
            m_pOutputParameters = null;
            m_bIsDisposed = true;
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OutputParameters() {
            Dispose(false);
        }
    }
}
