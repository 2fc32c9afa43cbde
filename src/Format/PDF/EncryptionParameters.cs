using System;

namespace IDRSNET.Format.PDF
{
    /// <summary>
    ///  Contains members that can be used to set the encryption attributes of an Acrobat PDF file.
    /// </summary>
    public partial class EncryptionParameters : IDisposable
    {
        /// <summary>
        /// Native encryption parameters object owned by this wrapper. The enum values are explicit
        /// integers and must keep their numbers when passed to native code.
        /// </summary>
        private unsafe IDRS.FORMAT.PDF.CEncryptionParameters* m_pEncryptionParameters;
        private bool m_bIsDisposed = false;
        
        /// Specifies the level of PDF file encryption.
        public enum eEncryptionLevel
        {
            /// <summary>
            /// No PDF encryption.
            /// </summary>
            None = 0,

            /// <summary>
            /// Low encryption 40bit.
            /// </summary>
            Low = 1,

            /// <summary>
            /// High encryption 128bit.
            /// </summary>
            High = 2
        }

		/// <summary>
		///  Specifies the printing level allowed when the PDF file is encrypted.
		/// </summary>
		public enum ePrintingAllowed
		{
			/// <summary>
			/// No printing allowed.
			/// </summary>
			NoPrinting = 0,

			/// <summary>
			/// Allowed to print with low resolution.
			/// </summary>
			LowResolution = 1,

			/// <summary>
			/// Allowed to print with high resolution.
			/// </summary>
			HighResolution = 2
		}

		/// <summary>
		///  Specifies the changes allowed when the PDF file is encrypted.
		/// </summary>
		public enum eChangesAllowed
		{
			/// <summary>
			/// No changes to the PDF file allowed.
			/// </summary>
			NoChanges = 0,

			/// <summary>
			/// Inserting, deleting, rotating pages.
			/// </summary>
			InsertingDeletingRotating = 1,

			/// <summary>
			/// Filling forms and signing.
			/// </summary>
			FillingFormsSigning = 2,

			/// <summary>
			/// Commenting, filling forms, and signing.
			/// </summary>
			CommentingFillingFormsSigning = 3,

			/// <summary>
			/// Anything except extracting.
			/// </summary>
			AnyExceptExtracting = 4
		}

        /// <summary>
        ///  Gets the pointer to the unmanaged object.
        /// </summary>
        internal unsafe IntPtr GetPtr()
        {
            // The check prevents a pointer from being handed out after disposal.
            CheckDisposed();
            return (IntPtr)m_pEncryptionParameters;
        }

        protected void CheckDisposed()
        {
            if (m_bIsDisposed)
                throw new ObjectDisposedException(String.Empty, String.Format("Cannot access a disposed {0}.", GetType().Name));
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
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
            m_pEncryptionParameters = null;
            m_bIsDisposed = true;
        }

        ~EncryptionParameters()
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
