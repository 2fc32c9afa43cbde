/*
 * Wraps a pointer to a native image processor object, and GetPtr returns it only while the
 * disposed flag is clear. Both disposal paths call OnFinalize, so the state after Dispose and
 * after finalization is the same: a null pointer and the flag set.
 */
using System;

namespace IDRSNET
{
    public partial class ImgProcessor : IDisposable
    {
        private unsafe IDRS.CImgProcessor* m_pImgProcessor;
        private bool m_bIsDisposed = false;

        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            return (IntPtr)m_pImgProcessor;
        }

        protected void CheckDisposed()
        {
            // GetType().Name gives the runtime type, so a subclass reports its own name in the
            // message.
            if (m_bIsDisposed)
                throw new ObjectDisposedException(String.Empty, String.Format("Cannot access a disposed {0}.", GetType().Name));
        }

        /// <summary>
        ///  Releases the allocated native resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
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
            m_pImgProcessor = null;
            m_bIsDisposed = true;
        }

        ~ImgProcessor()
        {
            // This runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
