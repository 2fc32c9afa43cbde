/*
 * Stores a pair of integer coordinates, and IDRSPointCollection keeps a list of such points, built
 * either empty or from a native array.
 */
using System;

namespace IDRSNET
{
    public class IDRSPoint
    {
        /// <summary>
        /// pVal must not be null; unlike the document record classes there is no fallback to zeros.
        /// </summary>
        unsafe internal IDRSPoint(IDRS.IDRS_POINT* pVal)
        {
            X = pVal->X;
            Y = pVal->Y;
        }
        public IDRSPoint(int iX, int iY)
        {
            X = iX;
            Y = iY;
        }
        public int X;
        public int Y;
    }
    public class IDRSPointCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Copies iItemCount points from pArray into new objects, so later changes to the native
        /// array do not reach this collection.
        /// </summary>
        unsafe internal IDRSPointCollection(IDRS.IDRS_POINT* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
                Add(new IDRSPoint(&pArray[i]));
        }
        public IDRSPointCollection()
        {
        }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public IDRSPoint this[int index]
        {
            get
            {
                IDRSPoint retVal = (IDRSPoint)List[index];
                return retVal;
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(IDRSPoint value)
        {
            int retVal = List.Add(value);
            return retVal;
        }
        /// <summary>
        /// IDRSPoint keeps reference equality, so two points with the same X and Y are not found as
        /// each other.
        /// </summary>
        public int IndexOf(IDRSPoint value)
        {
            int retVal = List.IndexOf(value);
            return retVal;
        }
        public void Insert(int index, IDRSPoint value)
        {
            List.Insert(index, value);
        }
        public void Remove(IDRSPoint value)
        {
            List.Remove(value);
        }
        public bool Contains(IDRSPoint value)
        {
            bool retVal = List.Contains(value);
            return retVal;
        }
    }
}
