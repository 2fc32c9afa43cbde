/*
 * Holds a rectangle as four integer edges in Top, Left, Bottom, Right order, and
 * IDRSRectCollection lists such rectangles, built empty or from a native array.
 */
using System;

namespace IDRSNET
{
    public class IDRSRect
    {
        /// <summary>
        /// The pointer must be non-null; each edge is copied by name from the native struct.
        /// </summary>
        unsafe internal IDRSRect(IDRS.IDRS_RECT* pUnmanaged)
        {
            Top = pUnmanaged->Top;
            Left = pUnmanaged->Left;
            Bottom = pUnmanaged->Bottom;
            Right = pUnmanaged->Right;
        }
        /// <summary>
        /// Parameter order is top, left, bottom, right; nothing checks that Top is at most Bottom
        /// or Left at most Right.
        /// </summary>
        public IDRSRect(int iTop, int iLeft, int iBottom, int iRight)
        {
            Top = iTop;
            Left = iLeft;
            Bottom = iBottom;
            Right = iRight;
        }
        public int Top;
        public int Left;
        public int Bottom;
        public int Right;
    }

    public class IDRSRectCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Reads iItemCount consecutive rectangles; a count of zero or less gives an empty list,
        /// and pArray must hold at least that many.
        /// </summary>
        unsafe internal IDRSRectCollection(IDRS.IDRS_RECT* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
                Add(new IDRSRect(&pArray[i]));
        }
        public IDRSRectCollection()
        {
        }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public IDRSRect this[int index]
        {
            get
            {
                IDRSRect retVal = (IDRSRect)List[index];
                return retVal;
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(IDRSRect value)
        {
            int retVal = List.Add(value);
            return retVal;
        }
        /// <summary>
        /// Lookups compare references, since IDRSRect does not override Equals.
        /// </summary>
        public int IndexOf(IDRSRect value)
        {
            int retVal = List.IndexOf(value);
            return retVal;
        }
        public void Insert(int index, IDRSRect value)
        {
            List.Insert(index, value);
        }
        public void Remove(IDRSRect value)
        {
            List.Remove(value);
        }
        public bool Contains(IDRSRect value)
        {
            bool retVal = List.Contains(value);
            return retVal;
        }
    }
}
