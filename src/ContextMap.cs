/*
 * Wraps a pointer to a native context map object. GetPtr hands it out only until Dispose or the
 * finalizer runs; both paths null the pointer and set the disposed flag.
 */
using System;

namespace IDRSNET{
    public partial class ContextMap : IDisposable
    {
		private unsafe IDRS.CContextMap* m_pContextMap;
        private bool m_bIsDisposed = false;


		/// <summary> 
		/// Gets the pointer to the unmanaged object. 
		/// </summary> 
		internal virtual unsafe IntPtr GetPtr()
		{
			CheckDisposed();
			return (IntPtr)m_pContextMap;
		}

		protected void CheckDisposed()
		{
			if(m_bIsDisposed)
				throw new ObjectDisposedException(String.Empty, String.Format("Cannot access a disposed {0}.", GetType().Name));
		}

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				OnDispose();
			}
			else
			{
				OnFinalize();
			}
		}
		
		private void OnDispose()
		{
			OnFinalize();
			GC.KeepAlive(this);
		}

		private unsafe void OnFinalize()
		{
			// Repeated disposal just repeats these two assignments and never throws.
			m_pContextMap = null;
			m_bIsDisposed = true;
		}

		~ContextMap()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}



    }
}
