/*
 * Wraps a native OCR context pointer and guards it with a disposed flag, so GetPtr throws
 * ObjectDisposedException after Dispose.
 */
using System;

namespace IDRSNET
{
public partial class OCRContext: IDisposable
{
    unsafe private IDRS.COCRContext* m_pOCRContext;
    unsafe internal IntPtr GetPtr()
    {
       CheckDisposed();
       return new IntPtr(m_pOCRContext);
    }
    private bool m_bIsDisposed;

    private void ReleaseManagedResources()
    {
       ReleaseUnmanagedResources();
       // Keeps this object reachable until the release completes, so its finalizer cannot run
       // concurrently.
       GC.KeepAlive(this);
    }

    unsafe private void ReleaseUnmanagedResources()
    {
       m_pOCRContext = null;
       m_bIsDisposed = true;
    }

    ~OCRContext()
    {
       Dispose(false);
    }

    public void Dispose()
    {
       Dispose(true);
       // Once the object is explicitly disposed, the finalizer has nothing left to do, so the
       // runtime is told to skip it.
       GC.SuppressFinalize(this);
    }   

    protected void CheckDisposed()
    {
       if (m_bIsDisposed)
            throw new ObjectDisposedException(string.Empty, string.Format("Cannot access a disposed {0}.", GetType().Name));
    }

    protected virtual void Dispose(bool disposing)
    {
       if (disposing)
       {
          ReleaseManagedResources();
       }
       else
       {
          ReleaseUnmanagedResources();
       }
    }

}   
}
