using System;

namespace IDRSNET
{
    /// <summary>
    ///  Provides members that can be used to accurately measure the amount of time required for image recognition.
    /// </summary>
    public partial class Stopwatch : IDisposable
    {
        /// <summary>
        /// Native stopwatch owned by this wrapper.
        /// </summary>
        private unsafe IDRS.CStopwatch* m_pStopwatch;
        private bool m_bIsDisposed = false;

        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal unsafe IntPtr GetPtr()
        {
            // The check prevents a pointer from being handed out after disposal.
            CheckDisposed();
            return (IntPtr)m_pStopwatch;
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
            m_pStopwatch = null;
            m_bIsDisposed = true;
        }

        ~Stopwatch()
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
