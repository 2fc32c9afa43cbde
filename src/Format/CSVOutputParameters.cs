using System;

namespace IDRSNET.Format
{
	/// <summary>
	///  Provides members for controlling the CSV format output of the DRS ICR Format API.
	/// </summary>
	public partial class CSVOutputParameters : OutputParameters
	{
		/// <summary>
		/// The derived native object is kept here; the base class has its own pointer and its own
		/// release.
		/// </summary>
		private unsafe IDRS.FORMAT.CCSVOutputParameters* m_pCSVOutputParameters;
		private bool m_bIsDisposed = false;

		/// <summary>
		///  Gets the pointer to the unmanaged object.
		/// </summary>
		internal override unsafe IntPtr GetPtr()
		{
			// This overrides the base GetPtr, so callers get the CSV-specific native pointer.
			CheckDisposed();
			return (IntPtr)m_pCSVOutputParameters;
		}

		protected void CheckDisposed()
		{
			if (m_bIsDisposed)
				throw new ObjectDisposedException(String.Empty, String.Format("Cannot access a disposed {0}.", GetType().Name));
		}

		private void OnDispose()
		{
			OnFinalize();
			GC.KeepAlive(this);
		}

		private unsafe void OnFinalize()
		{
			m_pCSVOutputParameters = null;
			m_bIsDisposed = true;
		}

		/// <summary>
		///  Releases the allocated native resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The finally block makes the base release run even when OnDispose throws.
					OnDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					// The finally block makes the base finalize path run even when OnFinalize
					// throws.
					OnFinalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	} // CSVOutputParameters class
}
