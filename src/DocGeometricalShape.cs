/*
 * Turns one native shape record into a read-only managed shape holding a bounding rectangle, skew
 * angle, size, centre, type byte and colour, and DocGeometricalShapeCollection builds a list of
 * them from a native array. A null record or the public constructor gives all zeros: an empty
 * rectangle at the origin and colour 0,0,0.
 */
using System;

namespace IDRSNET
{
    public class DocGeometricalShape
    {
        unsafe internal DocGeometricalShape(IDRS.IDRS_DOC_GEOMETRICAL_SHAPE* pUnmanaged)
        {
            if (pUnmanaged != null)
            {
                // Arguments go in IDRSRect's Top, Left, Bottom, Right order; swapping them would
                // silently mix up the axes.
                _rcCoordinates = new IDRSRect(pUnmanaged->Coordinates.Top,
                                                pUnmanaged->Coordinates.Left,
                                                pUnmanaged->Coordinates.Bottom,
                                                pUnmanaged->Coordinates.Right);

                _dSkewAngle = pUnmanaged->SkewAngle;

                _iHeight = pUnmanaged->Height;

                _iWidth = pUnmanaged->Width;

                _ptCenter = new IDRSPoint(pUnmanaged->Center.X, pUnmanaged->Center.Y);

                _ucGeometricalShapeType = pUnmanaged->ShapeType;

                // IDRSColor takes red, green, blue in that order, while the native record is read
                // by named field, so the field order there does not matter.
                _clrShape = new IDRSColor(pUnmanaged->Color.Red, pUnmanaged->Color.Green, pUnmanaged->Color.Blue);
            }
            else
            {
                Initilize();

            }
        }

        public DocGeometricalShape()
        {
            Initilize();
        }

        /// <summary>
        /// Returns the stored rectangle itself rather than a copy, so writes to its public fields
        /// change what this shape reports; Center and Color behave the same way.
        /// </summary>
        public IDRSRect Coordinates
        {
            get { return _rcCoordinates; }
        }

        public double SkewAngle
        {
            get { return _dSkewAngle; }
        }

        public int Height
        {
            get { return _iHeight; }
        }

        public int Width
        {
            get { return _iWidth; }
        }

        public IDRSPoint Center
        {
            get { return _ptCenter; }
        }

        public byte ShapeType
        {
            get { return _ucGeometricalShapeType; }
        }

        public IDRSColor Color
        {
            get { return _clrShape; }
        }



        private IDRSRect _rcCoordinates;
        private double _dSkewAngle;
        private int _iHeight;
        private int _iWidth;
        private IDRSPoint _ptCenter;
        private byte _ucGeometricalShapeType;
        private IDRSColor _clrShape;

        /// <summary>
        /// Gives the same zero state as a null native record, so every object-typed property
        /// returns a non-null value.
        /// </summary>
        private void Initilize()
        {
            _rcCoordinates = new IDRSRect(0, 0, 0, 0);
            _dSkewAngle = 0;
            _iWidth = 0;
            _iHeight = 0;
            _ptCenter = new IDRSPoint(0, 0);
            _ucGeometricalShapeType = 0;
            _clrShape = new IDRSColor((byte)0, (byte)0, (byte)0);
        }
    }

    public class DocGeometricalShapeCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Reads iItemCount consecutive shape records; pArray must hold that many, and a count of
        /// zero or less yields an empty collection.
        /// </summary>
        unsafe internal DocGeometricalShapeCollection(IDRS.IDRS_DOC_GEOMETRICAL_SHAPE* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
                Add(new DocGeometricalShape(&pArray[i]));
        }
        public DocGeometricalShapeCollection()
        {
        }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public DocGeometricalShape this[int index]
        {
            get
            {
                DocGeometricalShape retVal = (DocGeometricalShape)List[index];
                return retVal;
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(DocGeometricalShape value)
        {
            int retVal = List.Add(value);
            return retVal;
        }
        /// <summary>
        /// Matching in IndexOf, Contains and Remove is by reference, since DocGeometricalShape
        /// keeps the default Equals.
        /// </summary>
        public int IndexOf(DocGeometricalShape value)
        {
            int retVal = List.IndexOf(value);
            return retVal;
        }
        public void Insert(int index, DocGeometricalShape value)
        {
            List.Insert(index, value);
        }
        public void Remove(DocGeometricalShape value)
        {
            List.Remove(value);
        }
        public bool Contains(DocGeometricalShape value)
        {
            bool retVal = List.Contains(value);
            return retVal;
        }
    }
}
