using System;
using System.Runtime.InteropServices;

namespace IDRSNET.Format
{
    // 
    // DocXOutputParameters wraps CDocXOutputParameters class.
    // 

    public partial class DocXOutputParameters:WordProcessorOutputParameters
    {

        /// <summary>
        /// Native engine object this wrapper exposes through GetPtr; it must not be read after
        /// disposal, which is why GetPtr checks first.
        /// </summary>
        private unsafe IDRS.FORMAT.CDocXOutputParameters* m_pDocXOutputParameters;
        bool m_bIsDisposed;

        internal override unsafe IntPtr GetPtr()
        {
            // Checked first so a disposed wrapper throws instead of handing native code a pointer
            // to released resources.
            CheckDisposed();
            return new IntPtr(m_pDocXOutputParameters);
        }

        // Throws an ObjectDisposedException if the receiver has been disposed.
        protected void CheckDisposed() {
            if (m_bIsDisposed)
                throw new ObjectDisposedException( String.Empty, String.Format("Cannot access a disposed {0}.", GetType().Name));
        }

        private void ProtectedDispose() {
            FinalizerDispose();

            GC.KeepAlive(this);
        }

        private unsafe void FinalizerDispose() {
            m_pDocXOutputParameters = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// The disposing flag splits the paths: true means an explicit Dispose call, false means
        /// the finalizer. Each branch calls the base Dispose in a finally block, so the base
        /// cleanup still runs if this class's own cleanup throws.
        /// </summary>
        protected override void Dispose(	[MarshalAs(UnmanagedType.U1)] bool disposing )  {
            if (disposing) {
                // This is the C# Dispose method, being deliberately called by some other code.
                // Therefore, it is safe for this method to reference other C# managed objects or to get a .NET
                // [lock] (to ensure thread-safety).
                try	{ ProtectedDispose(); }
                finally	{ base.Dispose(true); /* Call any .NET base class dispose methods */ }
            } else {
                // Must not directly or indirectly use
                // any objects that implement System.IDispose.  Also, must not use any reference-type
                // fields.
                try { FinalizerDispose(); }
                finally { base.Dispose(false); /* Call any .NET base class dispose methods */ }
            }
        }

       
    }
}
