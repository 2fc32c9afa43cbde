/*
 * Wraps a native binarization object pointer and lets it be disposed; after disposal GetPtr throws
 * ObjectDisposedException instead of handing out the pointer.
 */
using System;
using IDRSNET.AdvancedPrepro;

namespace IDRSNET
{
namespace AdvancedPrepro
{
public partial class Binarization: IDisposable
{
    unsafe private IDRS.ADVANCED_PREPRO.CBinarization* m_pBinarization;
    virtual unsafe internal IntPtr GetPtr()
    {
       CheckDisposed();
       return new IntPtr(m_pBinarization);
    }
    private bool m_bIsDisposed;

    private void ReleaseManagedResources()
    {
       ReleaseUnmanagedResources();
       // Keeps this object reachable until the release above has finished, so the finalizer cannot
       // run in the middle of it.
       GC.KeepAlive(this);
    }

    /// <summary>
    /// Clears the stored pointer and sets the disposed flag, and nothing else; calling it twice
    /// changes nothing further.
    /// </summary>
    unsafe private void ReleaseUnmanagedResources()
    {
       m_pBinarization = null;
       m_bIsDisposed = true;
    }

    ~Binarization()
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
}
