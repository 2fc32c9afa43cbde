/*
 * Defines dispose-guarded wrappers for native pointers, plus constant tables. BCodeContext and the
 * abstract MeaningElt each hold one pointer and a disposed flag, and GetPtr throws
 * ObjectDisposedException after Dispose. MeaningEltTxt layers its own pointer and flag over
 * MeaningElt and releases both levels when disposed. MeaningElementTypes lists the values
 * MeaningType returns, and TextAttributeMasks lists single-bit flags for text attributes.
 */
using System;

namespace IDRSNET
{
public partial class BCodeContext: IDisposable
{
    unsafe private IDRS.CBCodeContext* m_pBCodeContext;
    unsafe internal IntPtr GetPtr()
    {
       CheckDisposed();
       return new IntPtr(m_pBCodeContext);
    }
    private bool m_bIsDisposed;

    ~BCodeContext()
    {
       Dispose(false);
    }

    private void ReleaseManagedResources()
    {
       ReleaseUnmanagedResources();
       // Keeps the context reachable until its release has finished, so the finalizer cannot run
       // at the same time.
       GC.KeepAlive(this);
    }

    unsafe private void ReleaseUnmanagedResources()
    {
       m_pBCodeContext = null;
       m_bIsDisposed = true;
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

   public class MeaningElementTypes
    {
        public const byte Text = 0;
        public const byte FormatInfo = 1;
        public const byte BarCode = 2;
        public const byte Cell = 3;
    }

    public abstract partial class MeaningElt: IDisposable
    {

        unsafe private IDRS.CMeaningElt* m_pMeaningElt;
        /// <summary>
        /// Starts undisposed with a null pointer, so GetPtr on a new instance returns IntPtr.Zero.
        /// </summary>
        unsafe public MeaningElt()
        {
            m_bIsDisposed = false;
            m_pMeaningElt = null;
        }
        private void ReleaseManagedResources()
        {
            ReleaseUnmanagedResources();
            GC.KeepAlive(this);
        }

        unsafe private void ReleaseUnmanagedResources()
        {
            m_pMeaningElt = null;
            m_bIsDisposed = true;
        }

        /// <summary>
        /// One of the MeaningElementTypes values.
        /// </summary>
        public abstract int MeaningType
        {
            get;
        }

        /// <summary>
        /// Dispose(false) is virtual, so for a MeaningEltTxt the finalizer runs the override and
        /// releases both levels.
        /// </summary>
        ~MeaningElt()
        {
            Dispose(false);
        }

        unsafe internal IntPtr GetPtr()
        {
            CheckDisposed();
            return new IntPtr(m_pMeaningElt);
        }

        private bool m_bIsDisposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void CheckDisposed()
        {
            if (m_bIsDisposed)
                throw new ObjectDisposedException(string.Empty,
                    string.Format("Cannot access a disposed {0}.", GetType().Name));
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

    public class TextAttributeMasks
    {
        /// <summary>
        /// Each mask is a separate bit, so masks combine with OR and are tested with AND: Bold |
        /// Italic is 0x6, and (attr &amp; Bold) != 0 checks for bold.
        /// </summary>
        public const int Underlined = 0x00000001;
        public const int Bold = 0x00000002;
        public const int Italic = 0x00000004;
        public const int FixedFont = 0x00000008;
        public const int DropCapital = 0x00000010;
        public const int Superscript = 0x00000020;
        public const int Subscript = 0x00000040;
        public const int StartUnderlined = 0x00000080;
        public const int EndUnderlined = 0x00000100;
    }

    public partial class MeaningEltTxt: MeaningElt
    {
	    unsafe private IDRS.CMeaningEltTxt* m_pMeaningEltTxt;
	    /// <summary>
	    /// Separate from the base class flag of the same name; Dispose sets both, but each
	    /// CheckDisposed reads its own.
	    /// </summary>
	    private bool m_bIsDisposed;

	    private void ReleaseManagedResources()
	    {
		    ReleaseUnmanagedResources();
		    GC.KeepAlive(this);
	    }

	    unsafe private void ReleaseUnmanagedResources()
	    {
		    m_pMeaningEltTxt = null;
		    m_bIsDisposed = true;
	    }

        public override int MeaningType
        {
            get
            {
                CheckDisposed();
                // The byte constant widens to int to match the abstract property.
                return MeaningElementTypes.Text;
            }
        }

	    /// <summary>
	    /// Hides the base GetPtr rather than overriding it, so the pointer returned depends on the
	    /// static type of the reference: a MeaningEltTxt reference gives this level's pointer, and
	    /// a MeaningElt reference gives the base one.
	    /// </summary>
	    new unsafe internal IntPtr GetPtr()
	    {
		    CheckDisposed();
		    return new IntPtr( m_pMeaningEltTxt );
	    }

        new protected void CheckDisposed()
        {
            if (m_bIsDisposed)
                throw new ObjectDisposedException(string.Empty,
                    string.Format("Cannot access a disposed {0}.", GetType().Name));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base level is released even if this level's
                // release throws.
                try
                {
                    ReleaseManagedResources();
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
                    ReleaseUnmanagedResources();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    
    }
}
