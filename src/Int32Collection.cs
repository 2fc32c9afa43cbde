/*
 * Stores integers in a typed list and converts to and from native unsigned 32-bit arrays.
 */
using System;
using System.Collections.Generic;

namespace IDRSNET
{
    //Wrapper for unsigned integer array
    public class Int32Collection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Each UInt32 is cast to Int32, which in the default unchecked context wraps values above
        /// Int32.MaxValue, so 4294967295 becomes -1.
        /// </summary>
        unsafe internal Int32Collection(UInt32* uiArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
                Add((Int32)uiArray[i]);
        }
        public Int32Collection()
        {
        }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public int this[int index]
        {
            get
            {
                // List holds boxed ints, so the element is unboxed as int.
                return ((int)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(int value)
        {
            int retVal = List.Add(value);
            return retVal;
        }
        public int IndexOf(int value)
        {
            int retVal = List.IndexOf(value);
            return retVal;
        }
        public void Insert(int index, int value)
        {
            List.Insert(index, value);
        }
        public void Remove(int value)
        {
            List.Remove(value);
        }
        public bool Contains(int value)
        {
            bool retVal = List.Contains(value);
            return retVal;
        }

        internal UInt32[] ToUInt32Array()
        {
            UInt32[] Unmanaged = null;
            Unmanaged = new UInt32[this.Count];
            for (int x=0; x<this.Count; x++)
                Unmanaged[x] = (UInt32)(int)List[x];
            return Unmanaged;
        }
    }
}
