using System;

namespace IDRSNET
{
    /// <summary>
    ///  Provides members for access to supported OCR engines.
    /// </summary>
    public class OCREngines
    {
		/// <summary>
		/// DRS Core engine.
		/// </summary>
		public const int DRSOCR = 0;

		/// <summary>
		/// ICR Core engine.
		/// </summary>
		public const int DRSICR = 1;

		/// <summary>
		/// BarCode Core engine.
		/// </summary>
		public const int BarCode = 2;
    }

    public partial class Reader : IDisposable
    {
        /// <summary>
        /// Native reader owned by this wrapper.
        /// </summary>
        private unsafe IDRS.CReader* m_pReader;
        private bool m_bIsDisposed = false;

        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal unsafe IntPtr GetPtr()
        {
            // The check prevents a pointer from being handed out after disposal.
            CheckDisposed();
            return (IntPtr)m_pReader;
        }

        protected void CheckDisposed()
        {
            if (m_bIsDisposed)
                throw new ObjectDisposedException(String.Empty, String.Format("Cannot access a disposed {0}.", GetType().Name));
        }

        /// <summary>
        ///  Releases the allocated native resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Dispose calls OnDispose; the finalizer path calls OnFinalize.
            if (disposing)
            {
                OnDispose();
            }
            else
            {
                OnFinalize();
            }
        }

        private void OnDispose()
        {
            OnFinalize();
            GC.KeepAlive(this);
        }

        private unsafe void OnFinalize()
        {
            m_pReader = null;
            m_bIsDisposed = true;
        }

        ~Reader()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed only after Dispose(true) has returned.
            GC.SuppressFinalize(this);
        }
    }
}
