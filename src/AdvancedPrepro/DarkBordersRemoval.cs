using System;

namespace IDRSNET.AdvancedPrepro
{
    /// Removes dark borders from an image.
    /// <remarks>
    /// This task removes dark, jagged borders and borders caused by misalignment. 
    /// Dark border removal improves document analysis accuracy by removing the borders 
    /// that might otherwise appear as additional zones on the page.
    /// </remarks>
    public partial class DarkBordersRemoval : IDisposable
    {
		/// <summary>
		/// Native dark border removal object owned by this wrapper.
		/// </summary>
		private unsafe IDRS.ADVANCED_PREPRO.CDarkBordersRemoval*  m_pDarkBordersRemoval;
        private bool m_bIsDisposed = false;


        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal virtual unsafe IntPtr GetPtr()
        {
            // GetPtr is virtual, so a subclass can return its own pointer; the disposal check
            // still runs first here.
            CheckDisposed();
            return (IntPtr)m_pDarkBordersRemoval;
        }

        protected void CheckDisposed()
        {
            if (m_bIsDisposed)
                throw new ObjectDisposedException(String.Empty, String.Format("Cannot access a disposed {0}.", GetType().Name));
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose calls OnDispose; the finalizer path calls OnFinalize.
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
            m_pDarkBordersRemoval = null;
            m_bIsDisposed = true;
        }

        ~DarkBordersRemoval()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after the explicit release.
            GC.SuppressFinalize(this);
        }


	} // DarkBordersRemoval class
}
