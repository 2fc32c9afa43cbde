using System;

namespace IDRSNET.FormatLite
{
	/// <summary>
	///  Provides members for controlling the Editable RTF format output of the DRS ICR Format Lite API.
	/// </summary>
	public partial class EditableRTFOutputParameters : IDisposable
    {
		/// <summary>
		/// Native RTF parameters object owned by this wrapper.
		/// </summary>
		private unsafe IDRS.FORMAT_LITE.CEditableRTFOutputParameters*  m_pEditableRTFOutputParameters;
        private bool m_bIsDisposed = false;


        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal unsafe IntPtr GetPtr()
        {
            // The check prevents a pointer from being handed out after disposal.
            CheckDisposed();
            return (IntPtr)m_pEditableRTFOutputParameters;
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
            m_pEditableRTFOutputParameters = null;
            m_bIsDisposed = true;
        }

        ~EditableRTFOutputParameters()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after the explicit release.
            GC.SuppressFinalize(this);
        }


	} // class EditableRTFOutputParameters
}
