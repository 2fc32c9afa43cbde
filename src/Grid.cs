using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
namespace IDRSNET
{
    public partial class Grid : IDisposable
    {
        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.CGrid* m_pGrid;
        /// <summary>   if this object is already disposed. </summary>
        private bool m_bIsDisposed = false;
        private void IDRSManagedSafeFinalize()
        {
            this.IDRSDispose();
            // Keeps this wrapper reachable until IDRSDispose returns, so the finalizer cannot run
            // at the same time on another thread.
            GC.KeepAlive(this);
        }

        /// <summary>   Gets pointer. </summary>
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            // The raw pointer does not root this object. Keep the wrapper alive for as long as the
            // pointer is in use.
            return (IntPtr) m_pGrid;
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

        /// <summary>   Releases manage and free object resources. </summary>
        /// <param name="disposing">    True if called from IDisposable.Dispose otherwise (called from
        ///  Finalize).
        ///  </param>
        protected virtual void Dispose
        (
            [MarshalAs(UnmanagedType.U1)] 
        bool disposing
        )
        {
            // true is the explicit Dispose path. false, from the finalizer, releases the native
            // object only.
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
            m_pGrid = null;
            m_bIsDisposed = true;
        }

        ~Grid()
        {
            Dispose(false);
        }

        /// <summary>   Releases all resources used by this object. </summary>
        public void Dispose()
        {
            Dispose(true);
            // This stops the finalizer from releasing the same native object a second time.
            GC.SuppressFinalize(this);
        }
    }}
