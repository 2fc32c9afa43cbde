using System;

namespace IDRSNET
{
    /// <summary>
    /// Class <c>CellCollection</c> represents a collection of cells.
    /// </summary>
    public class CellCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Builds one DocCell per native entry, in array order. The native array has to stay valid
        /// for the whole loop, because each cell is read straight from it. If iItemCount is zero or
        /// negative, the collection stays empty.
        /// </summary>
        internal unsafe CellCollection(IDRS.IDRS_DOC_CELL* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
            {
                    // &pArray[i] steps by the size of the native cell struct. For example, i = 2
                    // points at the third element, not two bytes past the start.
                    Add(new DocCell(&pArray[i]));
            }
        }
        ///  <summary>Initializes a new instance of the CellCollection class</summary>
        public CellCollection() : base() { }
        ///  <summary>Represents the cell at the specified index.</summary>
        ///  <param name='index'>The zero-based index of the entry to locate in the collection.</param>
        ///  <exception cref='System.ArgumentOutOfRangeException'>
        ///    Parameter index must not be a negative value for setter.<br />Parameter index is not a valid index in this collection for setter.<br />Parameter index is not a valid index in the collection for getter.
        ///  </exception>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Items")]
        public DocCell this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if a non-DocCell item reached the list
                // through the untyped IList interface.
                return ((DocCell)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>Adds a Cell to the end of this object.</summary>
        /// <param name='value'>A Cell object to add to this object.</param>
        /// <returns>The index of the new Cell object.</returns>
        public int Add(DocCell value)
        {
            // CollectionBase allows null and duplicate entries, so the same cell can be added
            // twice.
            return List.Add(value);
        }
        /// <summary> Finds the first occurrence of a specified Cell object.</summary>
        /// <param name='value'>The Cell object to locate.</param>
        ///  <returns>
        ///    The index of the first occurrence of the Cell object, or -1 if it was not found.
        ///  </returns>
        public int IndexOf(DocCell value)
        {
            return List.IndexOf(value);
        }
        /// <summary> Inserts a specified Cell object.</summary>
        /// <param name='index'> The zero-based index at which the Cell object is inserted.</param>
        /// <param name='value'> A Cell object to add to this object.</param>
        public void Insert(int index, DocCell value)
        {
            List.Insert(index, value);
        }
        /// <summary> Removes a specified Cell object.</summary>
        /// <param name='value'> The Cell object to remove.</param>
        public void Remove(DocCell value)
        {
            List.Remove(value);
        }
        /// <summary> Indicates whether a specified Cell object is contained in the collection.</summary>
        /// <param name='value'> The Cell object to locate.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Contains(DocCell value)
        {
            return List.Contains(value);
        }
    }
}
