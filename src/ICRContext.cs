using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET
{
    public partial class ICRContext : IDisposable
    {
        /// <summary>   Gets pointer. </summary>
        ///
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            // The raw pointer does not root this context. Keep the wrapper referenced and
            // undisposed while using it.
            return (IntPtr) m_pICRContext;
        }

        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.CICRContext* m_pICRContext;

        /// <summary>   if this object is already disposed. </summary>
        private bool m_bIsDisposed = false;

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

        ///  <summary> 
        /// Releases manage and free object resources.
        ///  </summary>
        ///  
        /// <param name="disposing">True if called from IDisposable.Dispose otherwise (called from Finalize).</param>
        ///  
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal goes through IDRSManagedSafeFinalize. The finalizer path calls
            // IDRSDispose directly.
            if(disposing)
            {
                this.IDRSManagedSafeFinalize();
            }
            else
            {
                this.IDRSDispose();
            }
        }
        
        private void IDRSManagedSafeFinalize()
        {
            this.IDRSDispose();
            GC.KeepAlive(this);
        }

        private unsafe void IDRSDispose()
        {
            m_pICRContext = null;
            m_bIsDisposed = true;
        }

        ~ICRContext()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>  
        public void Dispose()
        {
            Dispose(true);
            // This stops the finalizer from releasing the native context a second time.
            GC.SuppressFinalize(this);
        }
    }}
