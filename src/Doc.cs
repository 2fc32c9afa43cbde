using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET
{
    public partial class Doc : IDisposable
    {
        /// <summary>   Gets pointer. </summary> 
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            // This getter does not call CheckDisposed, so it still returns the stored pointer
            // after disposal.
            return (IntPtr) m_pDoc;
        }
        
        /// <summary>   member pointer to the native object. </summary> 
        private unsafe IDRS.CDoc* m_pDoc;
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
            // true is the explicit Dispose path. false, from the finalizer, calls IDRSDispose
            // directly.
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
            m_pDoc = null;
            m_bIsDisposed = true;
        }

        ~Doc()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>  
        public void Dispose()
        {
            Dispose(true);
            // This stops the finalizer from releasing the native document a second time.
            GC.SuppressFinalize(this);
        }
        
    }}
