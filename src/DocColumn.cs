using System;

namespace IDRSNET
{
    /// <summary>
    /// Class <c>DocColumn</c> represents a column.
    /// </summary>
    public class DocColumn
    {
        /// <summary>
        /// This is the only state a column holds. The column is described entirely by its
        /// rectangle.
        /// </summary>
        private IDRSRect _rcCoordinates;
        /// <summary>Initializes a new instance of the DocColumn class</summary>
        internal unsafe DocColumn(IDRS.IDRS_DOC_COLUMN* pUnmanaged)
        {
            // A null pointer, such as a zone with no column, falls back to a zero rectangle
            // instead of dereferencing null.
            if (pUnmanaged != null)
            {
                // The native column is cast straight to a rectangle. This works only while
                // IDRS_DOC_COLUMN starts with, or consists of, the IDRS_RECT fields. If the native
                // struct gains leading fields, this will read the wrong values.
                _rcCoordinates      = new IDRSRect((IDRS.IDRS_RECT*)pUnmanaged);
            }
            else
            {
                Initilize();
            }
        }
        /// <summary>Initializes a new instance of the DocColumn class</summary>
        public DocColumn()
        {
            Initilize();
        }
        /// <summary>Gets the coordinates of the column.</summary>
        public IDRSRect Coordinates
        {
            get
            {
                return _rcCoordinates;
            }
        }

        /// <summary>
        /// Gives an all-zero rectangle, so Coordinates is never null.
        /// </summary>
        private void Initilize()
        {
            _rcCoordinates = new IDRSRect(0, 0, 0, 0);
        }
    }
    /// <summary>
    /// Class <c>DocColumnCollection</c> represents a collection of columns.
    /// </summary>
    public class DocColumnCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Wraps iItemCount contiguous native columns, in array order. The native array has to
        /// outlive the loop.
        /// </summary>
        internal unsafe DocColumnCollection(IDRS.IDRS_DOC_COLUMN* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
            {
                    Add(new DocColumn(&pArray[i]));
            }
        }
        ///  <summary>Initializes a new instance of the DocColumnCollection class</summary>
        public DocColumnCollection() : base() { }
        ///  <summary>Represents the column at the specified index.</summary>
        ///  <param name='index'>The zero-based index of the entry to locate in the collection.</param>
        ///  <exception cref='System.ArgumentOutOfRangeException'>
        ///    Parameter index must not be a negative value for setter.<br />Parameter index is not a valid index in this collection for setter.<br />Parameter index is not a valid index in the collection for getter.
        ///  </exception>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Items")]
        public DocColumn this[int index]
        {
            get
            {
                return ((DocColumn)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>Adds a column to the end of this object.</summary>
        /// <param name='value'>A column to add to this object.</param>
        /// <returns>The index of the new column.</returns>
        public int Add(DocColumn value)
        {
            return List.Add(value);
        }
        /// <summary> Finds the first occurrence of a specified column.</summary>
        /// <param name='value'>The column to locate.</param>
        ///  <returns>
        ///    The index of the first occurrence of the column, or -1 if it was not found.
        ///  </returns>
        public int IndexOf(DocColumn value)
        {
            return List.IndexOf(value);
        }
        /// <summary> Inserts a specified column.</summary>
        /// <param name='index'> The zero-based index at which the column is inserted.</param>
        /// <param name='value'> A column to add to this object.</param>
        public void Insert(int index, DocColumn value)
        {
            List.Insert(index, value);
        }
        /// <summary> Removes a specified column.</summary>
        /// <param name='value'> The column to remove.</param>
        public void Remove(DocColumn value)
        {
            List.Remove(value);
        }
        /// <summary> Indicates whether a specified column is contained in the collection.</summary>
        /// <param name='value'> The column to locate.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Contains(DocColumn value)
        {
            return List.Contains(value);
        }
    }
}
