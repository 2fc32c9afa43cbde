using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET
{
    public partial class ZoneMeaning : IDisposable
    {
        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.CZoneMeaning* m_pZoneMeaning;

        /// <summary>   if this object is already disposed. </summary>
        private bool m_bIsDisposed = false;
        private void IDRSManagedSafeFinalize()
        {
            this.IDRSDispose();
            // Keeps this wrapper reachable until IDRSDispose returns, so the finalizer cannot run
            // at the same time.
            GC.KeepAlive(this);
        }

        /// <summary>   Gets pointer. </summary>
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            // The raw pointer does not keep the wrapper alive. The caller must keep the wrapper
            // referenced while using the pointer.
            return (IntPtr) m_pZoneMeaning;
        }

        ///  <summary> 
        /// Throws an exception if the object is disposed.
        ///  </summary>
        protected void CheckDisposed()
        {
            if (m_bIsDisposed)
            {
                throw new ObjectDisposedException(string.Empty, String.Format("Cannot access a disposed {0}.", this.GetType().Name));
            }
        }

        /// <summary>   Releases manage and free object resources.  </summary>
        /// <param name="disposing">    True if to release both managed and unmanaged resources; false
        ///  to release only unmanaged resources.
        ///  </param>
        protected virtual void Dispose
        (
            [MarshalAs(UnmanagedType.U1)] 
        bool disposing
        )
        {
            // Explicit disposal goes through the keep-alive wrapper. The finalizer calls
            // IDRSDispose directly.
            if(disposing)
            {
                IDRSManagedSafeFinalize();
            }
            else
            {
                this.IDRSDispose();
            }
        }
        
        private unsafe void IDRSDispose()
        {
            m_pZoneMeaning = null;
            m_bIsDisposed = true;
        }

        ~ZoneMeaning()
        {
            Dispose(false);
        }

        /// <summary>   Releases all resources used by this object. </summary>
        public void Dispose()
        {
            Dispose(true);
            // This stops a second native release from the finalizer after an explicit Dispose.
            GC.SuppressFinalize(this);
        }
    }}
