using System;

namespace IDRSNET
{
    /// <summary>
    /// Class <c>DocSection</c> represents a section of a page.
    /// </summary>
    public class DocSection
    {
        /// <summary>
        /// A section's zones come from its own array. They are separate wrapper objects from the
        /// page-level zones, even when both describe the same native zone.
        /// </summary>
        private IDRSRect            _rcCoordinates;
        private DocColumnCollection  _colColumns; //!< Column list of all the section
        private DocZoneCollection    _colZones; //!< Zone list of all the section

        /// <summary>Initializes a new instance of the DocSection class</summary>
        internal unsafe DocSection(IDRS.IDRS_DOC_SECTION* pUnmanaged)
        {
            // A null native section gives a zero rectangle and empty column and zone collections.
            if (pUnmanaged != null)
            {
                _rcCoordinates  = new IDRSRect                   (&pUnmanaged->rcCoordinates);
                _colColumns     = new DocColumnCollection (pUnmanaged->pArrColumn,     pUnmanaged->iColumnCount);
                // Section zones are read as a contiguous array, unlike the page, which walks a
                // linked list of zones.
                _colZones       = new DocZoneCollection   (pUnmanaged->pArrZone,       pUnmanaged->iZoneCount);
            }
            else
            {
                Initilize();
            }
        }
        /// <summary>Initializes a new instance of the DocSection class</summary>
        public DocSection()
        {
            Initilize();
        }
        /// <summary>Gets the coordinates of the section.</summary>
        public IDRSRect Coordinates
        {
            get
            {
                return _rcCoordinates;
            }
        }
        /// <summary>Gets the columns of the section.</summary>
        public DocColumnCollection Columns
        {
            get
            {
                return _colColumns;
            }
        }
        /// <summary>Gets the zones of the section.</summary>
        public DocZoneCollection Zones
        {
            get
            {
                return _colZones;
            }
        }

        /// <summary>
        /// Leaves all properties non-null, so callers can enumerate without checking for null.
        /// </summary>
        private void Initilize()
        {
            _rcCoordinates  = new IDRSRect(0, 0, 0, 0);
            _colColumns     = new DocColumnCollection();
            _colZones       = new DocZoneCollection();
        }
    }
    /// <summary>
    /// Class <c>DocSectionCollection</c> represents a collection of sections.
    /// </summary>
    public class DocSectionCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Wraps iItemCount contiguous native sections, in order. A count of zero or less gives an
        /// empty collection.
        /// </summary>
        internal unsafe DocSectionCollection(IDRS.IDRS_DOC_SECTION* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
            {
                    Add(new DocSection(&pArray[i]));
            }
        }
        ///  <summary>Initializes a new instance of the DocSectionCollection class</summary>
        public DocSectionCollection() : base() { }
        ///  <summary>Represents the section at the specified index.</summary>
        ///  <param name='index'>The zero-based index of the entry to locate in the collection.</param>
        ///  <exception cref='System.ArgumentOutOfRangeException'>
        ///    Parameter index must not be a negative value for setter.<br />Parameter index is not a valid index in this collection for setter.<br />Parameter index is not a valid index in the collection for getter.
        ///  </exception>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Items")]
        public DocSection this[int index]
        {
            get
            {
                return ((DocSection)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>Adds a section to the end of this object.</summary>
        /// <param name='value'>A section to add to this object.</param>
        /// <returns>The index of the new section.</returns>
        public int Add(DocSection value)
        {
            return List.Add(value);
        }
        /// <summary> Finds the first occurrence of a specified section.</summary>
        /// <param name='value'>The section to locate.</param>
        ///  <returns>
        ///    The index of the first occurrence of the section, or -1 if it was not found.
        ///  </returns>
        public int IndexOf(DocSection value)
        {
            return List.IndexOf(value);
        }
        /// <summary> Inserts a specified section.</summary>
        /// <param name='index'> The zero-based index at which the section is inserted.</param>
        /// <param name='value'> A section to add to this object.</param>
        public void Insert(int index, DocSection value)
        {
            List.Insert(index, value);
        }
        /// <summary> Removes a specified section.</summary>
        /// <param name='value'> The section to remove.</param>
        public void Remove(DocSection value)
        {
            List.Remove(value);
        }
        /// <summary> Indicates whether a specified section is contained in the collection.</summary>
        /// <param name='value'> The section to locate.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Contains(DocSection value)
        {
            return List.Contains(value);
        }
    }
}
