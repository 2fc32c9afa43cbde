using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET
{
    public partial class ImgPart : IDisposable
    {
        /// <summary>   Gets pointer.</summary>
        ///
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            // The returned pointer is raw and does not keep this wrapper alive. The caller must
            // keep the object reachable and undisposed while using it.
            return (IntPtr) m_pImgPart;
        }

        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.CImgPart* m_pImgPart;

        /// <summary>   if this object is already disposed. </summary>
        private bool m_bIsDisposed = false;

        ///  <summary> 
        /// Throws an exception if the object is disposed.
        ///  </summary>
        protected void CheckDisposed()
        {
            if (m_bIsDisposed)
            {
                // Every wrapped member calls this first, so use after Dispose throws instead of
                // touching a freed native object.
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
            // IDRSDispose path.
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
            m_pImgPart = null;
            m_bIsDisposed = true;
        }

        ~ImgPart()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>  
        public void Dispose()
        {
            Dispose(true);
            // Once released explicitly, the finalizer must not run and release the native object a
            // second time.
            GC.SuppressFinalize(this);
        }
    }}
