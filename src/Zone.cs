using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET
{
    /// <summary>
    /// <para> Contains all of the main info about a zone inside a document. Basically, a zone is a connex region object inside a document that begins and ends in a blank space</para>
    /// <para>A ZONE is a contained object create by the associated document.</para>    
    /// </summary>
    public partial class Zone : IDisposable
    {
        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.CZone* m_pZone;
        /// <summary>   if this object is already disposed. </summary>
        private bool m_bIsDisposed = false;
        private void IDRSManagedSafeFinalize()
        {
            this.IDRSDispose();
            // Keeps this wrapper reachable until native disposal returns, so the finalizer cannot
            // run at the same time.
            GC.KeepAlive(this);
        }
        
        /// <summary>   Gets pointer. </summary>
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            // The pointer is raw and does not root this Zone. Keep the Zone alive and undisposed
            // while the pointer is in use.
            return (IntPtr) m_pZone;
        }
        /// <summary>   Used to check if the object is disposed. </summary>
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
        /// </param>
        protected virtual void Dispose
        (
            [MarshalAs(UnmanagedType.U1)] 
        bool disposing
        )
        {
            // true comes from Dispose() and false from the finalizer. Only the true path is
            // guarded by GC.KeepAlive.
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
            m_pZone = null;
            m_bIsDisposed = true;
        }

        ~Zone()
        {
            Dispose(false);
        }

        /// <summary>   Releases all resources used by this object. </summary>
        public void Dispose()
        {
            Dispose(true);
            // This stops the finalizer from releasing the native zone a second time.
            GC.SuppressFinalize(this);
        }
        
    }}
