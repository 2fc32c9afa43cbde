/*
 * Holds three integers, X0, X1 and Y, and IDRSVectorCollection keeps a typed list of them.
 */
using System;

namespace IDRSNET
{
    public class IDRSVector
    {
        /// <summary>
        /// No relation between X0 and X1 is enforced; either may be the larger.
        /// </summary>
        public IDRSVector(int iX0, int iX1, int iY)
        {
            X0 = iX0;
            X1 = iX1;
            Y = iY;
        }
        public int X0;
        public int X1;
        public int Y;
    }
    /// <summary>
    /// Has no constructor taking a native array; items arrive through Add, Insert or the indexer.
    /// </summary>
    public class IDRSVectorCollection : System.Collections.CollectionBase
    {
        public IDRSVectorCollection()
        {
        }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public IDRSVector this[int index]
        {
            get
            {
                IDRSVector retVal = (IDRSVector)List[index];
                return retVal;
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(IDRSVector value)
        {
            int retVal = List.Add(value);
            return retVal;
        }
        /// <summary>
        /// IndexOf, Contains and Remove match by reference, as IDRSVector keeps the default Equals.
        /// </summary>
        public int IndexOf(IDRSVector value)
        {
            int retVal = List.IndexOf(value);
            return retVal;
        }
        public void Insert(int index, IDRSVector value)
        {
            List.Insert(index, value);
        }
        public void Remove(IDRSVector value)
        {
            List.Remove(value);
        }
        public bool Contains(IDRSVector value)
        {
            bool retVal = List.Contains(value);
            return retVal;
        }
    }
}
