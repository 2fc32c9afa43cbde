/*
 * Wraps a native image pointer behind the standard dispose pattern, and GetPtr refuses to return
 * it once the wrapper is disposed.
 */
using System;

namespace IDRSNET
{
public partial class Image : IDisposable
{
    unsafe private IDRS.CImage* m_pImage;
    unsafe internal IntPtr GetPtr()
    {
       CheckDisposed();
       return new IntPtr(m_pImage);
    }
    private bool m_bIsDisposed;

    private void ReleaseManagedResources()
    {
       ReleaseUnmanagedResources();
       // GC.KeepAlive holds this object alive until the release is done, so the finalizer cannot
       // start during an explicit Dispose.
       GC.KeepAlive(this);
    }

    unsafe private void ReleaseUnmanagedResources()
    {
       // Release clears the pointer and sets the flag; a second Dispose repeats this harmlessly.
       m_pImage = null;
       m_bIsDisposed = true;
    }

    ~Image()
    {
       Dispose(false);
    }

    public void Dispose()
    {
       Dispose(true);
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
