using System;

namespace IDRSNET.AdvancedPrepro
{
	/// Removes isolated dots, or speckles from an image and fills in small holes within a connected black area.
	/// <remarks>
	/// Despeckling improves dot-matrix character recognition by removing isolated dots. 
	/// It also improves OCR by filling in holes in characters caused by laser printers, 
	/// faxes, or poor image quality.
	/// </remarks>
	public partial class Despeckle : IDisposable
    {
		/// <summary>
		/// Native despeckle object owned by this wrapper.
		/// </summary>
		private unsafe IDRS.ADVANCED_PREPRO.CDespeckle*  m_pDespeckle;
        private bool m_bIsDisposed = false;


        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal virtual unsafe IntPtr GetPtr()
        {
            // GetPtr is virtual, so a subclass can return its own pointer; the disposal check
            // still runs first here.
            CheckDisposed();
            return (IntPtr)m_pDespeckle;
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
            m_pDespeckle = null;
            m_bIsDisposed = true;
        }

        ~Despeckle()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after the explicit release.
            GC.SuppressFinalize(this);
        }

	} // class Despeckle
}
