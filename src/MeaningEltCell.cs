using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET
{
    /// <summary>
    /// Dynamic meaning zone. see IDRSMZCell. A IDRS.TYPE.MeaningEltCell object references a table cell which has been identified as a cell (heading cell or not) in a Dynamic Meaning Table where the contents of one of its parents an the content of the cell have been identidied during the Document IDRSAnlZone analysis.
    /// </summary>
    public partial class MeaningEltCell : MeaningElt
    {
        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.CMeaningEltCell* m_pMeaningEltCell;
        /// <summary>   if this object is already disposed. </summary>
        private bool m_bIsDisposed = false;
        private void IDRSManagedSafeFinalize()
        {
            this.IDRSDispose();
            // Keeps this wrapper reachable until IDRSDispose returns, so the finalizer cannot run
            // at the same time.
            GC.KeepAlive(this);
        }
        
        ///  <summary> 
        /// Used to get the meaning value.
        ///  </summary>
        ///            
        /// <returns>   An int. </returns>
        public override int MeaningType
        {
            get 
            {
                CheckDisposed();
                return MeaningElementTypes.Cell;
            }
        }
        
        /// <summary>   Gets pointer. </summary>
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            return (IntPtr) m_pMeaningEltCell;
        }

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

        private unsafe void IDRSDispose()
        {
            m_pMeaningEltCell = null;
            m_bIsDisposed = true;
        }

        /// <summary>   Releases manage and free object resources. </summary>
        /// <param name="disposing">    True if called from IDisposable.Dispose otherwise (called from
        ///  Finalize).
        ///  </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] 
        bool disposing
        )
        {
            if(disposing)
            {
                // The base MeaningElt is always disposed, even if this object's native release
                // throws.
                try 
                {
                    IDRSManagedSafeFinalize();
                } 
                finally {base.Dispose(true); } 
            }
            else
            {
                // The finalizer path also runs the base release, passing false, through finally.
                try 
                {
                    this.IDRSDispose();
                } 
                finally { base.Dispose(false);} 
            }
        }
    }}
