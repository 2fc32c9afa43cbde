using System;

namespace IDRSNET
{
    /// <summary>
    /// Export type indication.
    /// </summary>
    public class ExportFormats
    {
        /// <summary>
        /// Xml export view.
        /// </summary>
        public const Int32 Xml = 0;

        /// <summary>
        /// XmlLight export view.
        /// </summary>
        public const Int32 XmlLight = 1;

        /// <summary>
        /// Formatting export view.
        /// </summary>
        public const Int32 Formatting = 2;

        /// <summary>
        /// Image Regions export view.
        /// </summary>
        public const Int32 Images = 3;

        /// <summary>
        /// Total number of export formats.
        /// </summary>
        public const Int32 FormatsCount = 4;
    }

    
    /// <summary>
    ///  Provides access to various export forms of the document.
    /// </summary>
    public partial class Export : IDisposable
    {
		/// <summary>
		/// Native export object owned by this wrapper. The ExportFormats values run from 0 to 3,
		/// and FormatsCount equals 4, one past the last index.
		/// </summary>
		private unsafe IDRS.CExport*  m_pExport;
        private bool m_bIsDisposed = false;


        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal virtual unsafe IntPtr GetPtr()
        {
            // GetPtr is virtual, so a subclass can return its own pointer; the disposal check
            // still runs first here.
            CheckDisposed();
            return (IntPtr)m_pExport;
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
			m_pExport = null;
			m_bIsDisposed = true;
		}

		~Export()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed after the explicit release.
			GC.SuppressFinalize(this);
		}





    }
}
