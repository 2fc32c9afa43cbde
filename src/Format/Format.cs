using System;

namespace IDRSNET.Format
{
	/// <summary>
	///  Provides members for all the types of output streams in the DRS ICR Format API.
	/// </summary>
	public class StreamTypes
	{
		/// <summary>
		/// File is the only stream type defined, with value 0.
		/// </summary>
		public const Int32 File = 0;
	}

	/// <summary>
	///  Provides members for controlling the output of the DRS ICR Format API.
	/// </summary>
	public partial class Format2 : IDisposable
	{
		private unsafe  IDRS.FORMAT.CFormat2*  m_pFormat2;
        private bool m_bIsDisposed = false;


        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
		internal unsafe IntPtr GetPtr()
		{
			// The check prevents a pointer from being handed out after disposal.
			CheckDisposed();
			return (IntPtr)m_pFormat2;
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
				// Dispose calls OnDispose; the finalizer path calls OnFinalize.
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
			m_pFormat2 = null;
			m_bIsDisposed = true;
		}

		~Format2()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed after the explicit release.
			GC.SuppressFinalize(this);
		}
	};
}
