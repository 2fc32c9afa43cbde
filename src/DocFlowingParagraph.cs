using System;

namespace IDRSNET
{
    /// <summary>
    /// Class <c>DocFlowingParagraph</c> represents a flowing paragraph.
    /// </summary>
    public class DocFlowingParagraph
    {
        private DocParagraphCollection   _colParagraphs;
        private int                             _iDocParagraphCount;
        private IDRSRect                       _rcCoordinates;
        private DocParagraphStyle              _pParagraphStyle;
        /// <summary>Initializes a new instance of the DocFlowingParagraph class</summary>
        internal unsafe DocFlowingParagraph(IDRS.IDRS_DOC_FLOWING_PARAGRAPH* pUnmanaged)
        {
            // A null native pointer gives an empty paragraph instead of a dereference, so every
            // property stays non-null.
            if (pUnmanaged != null)
            {
                // The child paragraphs are copied now, while the native flowing paragraph is
                // alive. The wrapper keeps no pointer into native memory afterward.
                _colParagraphs      = new DocParagraphCollection(pUnmanaged->pArrParagraph, pUnmanaged->iDocParagraphCount);
                _rcCoordinates      = new IDRSRect(&pUnmanaged->rcCoordinates);
                // pParagraphStyle is passed as is. If it is null, the DocParagraphStyle
                // constructor is what handles it.
                _pParagraphStyle    = new DocParagraphStyle(pUnmanaged->pParagraphStyle);
            }
            else
            {
                Initilize();
            }
        }
        /// <summary>Initializes a new instance of the DocFlowingParagraph class</summary>
        public DocFlowingParagraph()
        {
            Initilize();
        }
        /// <summary>Gets the paragraphs of the flowing paragraph.</summary>
        public DocParagraphCollection Paragraphs
        {
            get
            {
                return _colParagraphs;
            }
        }
        /// <summary>Gets the coordinates of the flowing paragraph.</summary>
        public IDRSRect Coordinates
        {
            get
            {
                return _rcCoordinates;
            }
        }
        /// <summary>Gets the paragraph style of the flowing paragraph.</summary>
        public DocParagraphStyle Style
        {
            get
            {
                return _pParagraphStyle;
            }
        }

        /// <summary>
        /// Sets every field to an empty, non-null value, so callers never need to check properties
        /// for null. The coordinates default to an all-zero rectangle.
        /// </summary>
        private void Initilize()
        {
            _colParagraphs      = new DocParagraphCollection();
            _rcCoordinates      = new IDRSRect(0, 0, 0, 0);
            _pParagraphStyle    = new DocParagraphStyle();
        }
    }
    /// <summary>
    /// Class <c>DocFlowingParagraphCollection</c> represents a collection of flowing paragraphs.
    /// </summary>
    public class DocFlowingParagraphCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Wraps iItemCount contiguous native flowing paragraphs, in order. A count of zero or less
        /// leaves the collection empty.
        /// </summary>
        internal unsafe DocFlowingParagraphCollection(IDRS.IDRS_DOC_FLOWING_PARAGRAPH* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
            {
                    Add(new DocFlowingParagraph(&pArray[i]));
            }
        }
        ///  <summary>Initializes a new instance of the DocFlowingParagraphCollection class</summary>
        public DocFlowingParagraphCollection() : base() { }
        ///  <summary>Represents the flowing paragraph at the specified index.</summary>
        ///  <param name='index'>The zero-based index of the entry to locate in the collection.</param>
        ///  <exception cref='System.ArgumentOutOfRangeException'>
        ///    Parameter index must not be a negative value for setter.<br />Parameter index is not a valid index in this collection for setter.<br />Parameter index is not a valid index in the collection for getter.
        ///  </exception>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Items")]
        public DocFlowingParagraph this[int index]
        {
            get
            {
                return ((DocFlowingParagraph)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>Adds a flowing paragraph to the end of this object.</summary>
        /// <param name='value'>A flowing paragraph to add to this object.</param>
        /// <returns>The index of the new flowing paragraph.</returns>
        public int Add(DocFlowingParagraph value)
        {
            return List.Add(value);
        }
        /// <summary> Finds the first occurrence of a specified flowing paragraph.</summary>
        /// <param name='value'>The flowing paragraph to locate.</param>
        ///  <returns>
        ///    The index of the first occurrence of the flowing paragraph, or -1 if it was not found.
        ///  </returns>
        public int IndexOf(DocFlowingParagraph value)
        {
            return List.IndexOf(value);
        }
        /// <summary> Inserts a specified flowing paragraph.</summary>
        /// <param name='index'> The zero-based index at which the flowing paragraph is inserted.</param>
        /// <param name='value'> A flowing paragraph to add to this object.</param>
        public void Insert(int index, DocFlowingParagraph value)
        {
            List.Insert(index, value);
        }
        /// <summary> Removes a specified flowing paragraph.</summary>
        /// <param name='value'> The flowing paragraph to remove.</param>
        public void Remove(DocFlowingParagraph value)
        {
            List.Remove(value);
        }
        /// <summary> Indicates whether a specified flowing paragraph is contained in the collection.</summary>
        /// <param name='value'> The flowing paragraph to locate.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Contains(DocFlowingParagraph value)
        {
            return List.Contains(value);
        }
    }
}
