using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace IDRSNET
{
    /// <summary>
    /// Dynamic Meaning Zone. see IDRSMZBarCode. A MeaningEltBCode object references a bar-code element which has been identified and recognized within a dynamic meaning zone.
    /// </summary>
    public partial class MeaningEltBCode : MeaningElt
    {
        /// <summary>   member pointer to the native object. </summary>
        private unsafe IDRS.CMeaningEltBCode* m_pMeaningEltBCode;
        /// <summary>   if this object is already disposed. </summary>
        private bool m_bIsDisposed = false;
        private void IDRSManagedSafeFinalize()
        {
            this.IDRSDispose();
            // Keeps this object reachable until native disposal has finished, so finalization
            // cannot overlap with it.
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
                return MeaningElementTypes.BarCode;
            }
        }
        /// <summary>   Gets pointer. </summary>
        /// <returns>   A pointer. </returns>
        internal unsafe IntPtr GetPtr()
        {
            CheckDisposed();
            return (IntPtr) m_pMeaningEltBCode;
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
            m_pMeaningEltBCode = null;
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
                // finally makes sure the MeaningElt base is disposed too, even if releasing this
                // object's native part throws.
                try 
                {
                    IDRSManagedSafeFinalize();
                } 
                finally {base.Dispose(true); } 
            }
            else
            {
                // On the finalizer path the base is also released, with false, whether or not
                // IDRSDispose throws.
                try 
                {
                    this.IDRSDispose();
                } 
                finally { base.Dispose(false);} 
            }
        }
    }}
