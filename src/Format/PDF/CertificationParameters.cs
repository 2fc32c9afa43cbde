using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET.Format.PDF
{
    public partial class CertificationParameters : IDisposable
    {
        /// <summary>   Gets pointer. </summary>
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            // The pointer is raw and does not keep this object alive. Hold the wrapper for as long
            // as the pointer is in use.
            return (IntPtr) m_pCertificationParameters;
        }

        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.FORMAT.PDF.CCertificationParameters* m_pCertificationParameters;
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
            // true means an explicit Dispose call. false means the finalizer, which takes only the
            // direct IDRSDispose path.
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
            m_pCertificationParameters = null;
            m_bIsDisposed = true;
        }

        ~CertificationParameters()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>  
        public void Dispose()
        {
            Dispose(true);
            // This stops a second native release from the finalizer.
            GC.SuppressFinalize(this);
        }
        
    }


}
