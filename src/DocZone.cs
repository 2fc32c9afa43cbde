using System;

namespace IDRSNET
{
    /// <summary>
    /// Class <c>DocZone</c> represents a zone of a page.
    /// </summary>
    public class DocZone
    {
        /// <summary>
        /// These codes match the ZoneTypes constants, where Text is 0 and HandPrinted is 4.
        /// </summary>
        private byte _ucZoneType; //!<   0 = tzt_Text      1 = tzt_Graphic 2 = tzt_Table   3 = tzt_BarCode   4 = tzt_HandPrinted
        private byte _ucTextDirection; //!< Text direction of the zone
        private DocFlowingParagraphCollection _colFlowingParagraphs;
        private CellCollection _colCells;
        private DocLineCollection _colLines;
        private DocColumn _pColumn;
        private IDRSPointCollection _colPoints;
        private IDRSRect _rcCoordinates;
        private int _iReadingOrderIndex;
        /// <summary>Initializes a new instance of the DocZone class</summary>
        internal unsafe DocZone(IDRS.IDRS_DOC_ZONE* pUnmanaged)
        {
            // A null native zone gives an empty zone. Its collections are empty but non-null, and
            // its type and index are 0.
            if (pUnmanaged != null)
            {
                _ucZoneType         = pUnmanaged->ucZoneType;
                _ucTextDirection    = pUnmanaged->ucTextDirection;

                _colFlowingParagraphs = new DocFlowingParagraphCollection( pUnmanaged->pArrFlowingParagraph, pUnmanaged->iFlowingParagraphCount);
                _colCells = new CellCollection(pUnmanaged->pArrCell, pUnmanaged->iCellCount);
                _colLines = new DocLineCollection(pUnmanaged->pArrLine, pUnmanaged->iLineCount);
                // pColumn may be null. DocColumn turns null into a zero rectangle, so Column is
                // never null.
                _pColumn = new DocColumn(pUnmanaged->pColumn);
                // Every child collection is copied now, so the zone does not depend on the native
                // page after construction.
                _colPoints = new IDRSPointCollection(pUnmanaged->pArrPoint, pUnmanaged->iPointCount);

                _rcCoordinates      = new IDRSRect(&pUnmanaged->rcCoordinates);
                // This is the zone's place in the reading order reported by the OCR engine. It can
                // differ from the zone's position in any collection.
                _iReadingOrderIndex = pUnmanaged->iReadingOrderIndex;
            }
            else
            {
                Initilize();
            }
        }
        /// <summary>Initializes a new instance of the DocZone class</summary>
        public DocZone()
        {
            Initilize();
        }
        /// <summary>   0 = tzt_Text      1 = tzt_Graphic 2 = tzt_Table   3 = tzt_BarCode   4 = tzt_HandPrinted</summary>
        public byte ZoneType
        {
            get
            {
                return _ucZoneType;
            }
        }
        /// <summary>Gets the text direction of the zone.</summary>
        public byte TextDirection
        {
            get
            {
                return _ucTextDirection;
            }
        }
        /// <summary>Gets the flowing paragraphs of the zone.</summary>
        public DocFlowingParagraphCollection FlowingParagraphs
        {
            get
            {
                return _colFlowingParagraphs;
            }
        }
        /// <summary>Gets the cells of the zone.</summary>
        public CellCollection Cells
        {
            get
            {
                return _colCells;
            }
        }
        /// <summary>Gets the lines of the zone.</summary>
        public DocLineCollection Lines
        {
            get
            {
                return _colLines;
            }
        }
        /// <summary>Gets the column of the zone.</summary>
        public DocColumn Column
        {
            get
            {
                return _pColumn;
            }
        }
        /// <summary>Gets the points of the zone.</summary>
        public IDRSPointCollection Points
        {
            get
            {
                return _colPoints;
            }
        }
        /// <summary>Gets the coordinates of the zone.</summary>
        public IDRSRect Coordinates
        {
            get
            {
                return _rcCoordinates;
            }
        }
        /// <summary>   position of the zone in the reading order as indicated by the OCR</summary>
        public int ReadingOrderIndex
        {
            get
            {
                return _iReadingOrderIndex;
            }
        }

        /// <summary>
        /// A default zone reads as type 0 (Text) with reading order index 0. Callers cannot tell it
        /// apart from a real first text zone by these fields alone.
        /// </summary>
        private void Initilize()
        {
            _ucZoneType = (byte)0;
            _ucTextDirection = (byte)0;
            _colFlowingParagraphs = new DocFlowingParagraphCollection();
            _colCells = new CellCollection();
            _colLines = new DocLineCollection();
            _pColumn = new DocColumn();
            _colPoints = new IDRSPointCollection();
            _rcCoordinates = new IDRSRect(0, 0, 0, 0);
            _iReadingOrderIndex = 0;
        }
    }
    /// <summary>
    /// Class <c>DocZoneCollection</c> represents a collection of zones.
    /// </summary>
    public class DocZoneCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Walks a native linked list through pNextZone, taking iItemCount items from pZoneFirst
        /// onward.
        /// </summary>
        internal unsafe DocZoneCollection(IDRS.IDRS_DOC_ZONE* pZoneFirst, IDRS.IDRS_DOC_ZONE* pZoneLast, int iItemCount)
        {
            IDRS.IDRS_DOC_ZONE* pZone = pZoneFirst;
            for (int i = 0; i < iItemCount; i++)
            {
                Add(new DocZone(pZone));
                // The walk stops advancing at pZoneLast, so it never follows the last zone's
                // pNextZone. If iItemCount is larger than the list, pZoneLast is wrapped again for
                // each extra item. For example, a count of 5 on a 3-zone list adds the last zone
                // three times.
                if (pZone != pZoneLast)
                {
                    pZone = pZone->pNextZone;
                }
            }
        }
        /// <summary>
        /// This is the array form, used for zones stored contiguously, as in a section.
        /// </summary>
        internal unsafe DocZoneCollection(IDRS.IDRS_DOC_ZONE* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
            {
                    Add(new DocZone(&pArray[i]));
            }
        }
        ///  <summary>Initializes a new instance of the DocZoneCollection class</summary>
        public DocZoneCollection() : base() { }
        ///  <summary>Represents the zone at the specified index.</summary>
        ///  <param name='index'>The zero-based index of the entry to locate in the collection.</param>
        ///  <exception cref='System.ArgumentOutOfRangeException'>
        ///    Parameter index must not be a negative value for setter.<br />Parameter index is not a valid index in this collection for setter.<br />Parameter index is not a valid index in the collection for getter.
        ///  </exception>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Items")]
        public DocZone this[int index]
        {
            get
            {
                return ((DocZone)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>Adds a zone to the end of this object.</summary>
        /// <param name='value'>A zone to add to this object.</param>
        /// <returns>The index of the new zone.</returns>
        public int Add(DocZone value)
        {
            return List.Add(value);
        }
        /// <summary> Finds the first occurrence of a specified zone.</summary>
        /// <param name='value'>The zone to locate.</param>
        ///  <returns>
        ///    The index of the first occurrence of the zone, or -1 if it was not found.
        ///  </returns>
        public int IndexOf(DocZone value)
        {
            return List.IndexOf(value);
        }
        /// <summary> Inserts a specified zone.</summary>
        /// <param name='index'> The zero-based index at which the zone is inserted.</param>
        /// <param name='value'> A zone to add to this object.</param>
        public void Insert(int index, DocZone value)
        {
            List.Insert(index, value);
        }
        /// <summary> Removes a specified zone.</summary>
        /// <param name='value'> The zone to remove.</param>
        public void Remove(DocZone value)
        {
            List.Remove(value);
        }
        /// <summary> Indicates whether a specified zone is contained in the collection.</summary>
        /// <param name='value'> The zone to locate.</param>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Contains(DocZone value)
        {
            return List.Contains(value);
        }
    }
}
