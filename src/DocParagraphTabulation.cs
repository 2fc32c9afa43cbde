/*
 * Copies one native paragraph tab stop into a read-only managed object exposing its stop value,
 * alignment byte and leader byte, and DocParagraphTabulationCollection builds a list of them from
 * a native array. A null record or the public constructor sets every field to zero.
 */
using System;

namespace IDRSNET
{
    public class DocParagraphTabulation
    {
        unsafe internal DocParagraphTabulation(IDRS.IDRS_DOC_PARAGRAPH_TABULATION* pUnmanaged)
        {
            if (pUnmanaged != null)
            {
                _iStopValue = pUnmanaged->StopValue;
                _iReserved = pUnmanaged->Reserved;
                _ucAlign = pUnmanaged->Align;
                _ucTabLeader = pUnmanaged->TabLeader;

            }
            else
            {
                Initilize();

            }
        }

        public DocParagraphTabulation()
        {
            Initilize();
        }

        public int StopValue
        {
            get { return _iStopValue; }
        }

        /// <summary>
        /// Exposes the native Align byte under the name AlignType.
        /// </summary>
        public byte AlignType
        {
            get { return _ucAlign; }
        }

        public byte TabLeader
        {
            get { return _ucTabLeader; }
        }


        private int _iStopValue;
        private int _iReserved;
        private byte _ucAlign;
        private byte _ucTabLeader;

        /// <summary>
        /// Resets all four fields, including the reserved one, to zero.
        /// </summary>
        private void Initilize()
        {
            _iReserved = 0;
            _iStopValue = 0;
            _ucTabLeader = 0;
            _ucAlign = 0;
        }
    }

    public class DocParagraphTabulationCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Reads iItemCount consecutive records from pArray; the caller must pass an array of at
        /// least that length, and zero or a negative count gives an empty collection.
        /// </summary>
        unsafe internal DocParagraphTabulationCollection(IDRS.IDRS_DOC_PARAGRAPH_TABULATION* pArray, int iItemCount)
        {
            for (int i = 0; i < iItemCount; i++)
                Add(new DocParagraphTabulation(&pArray[i]));
        }
        public DocParagraphTabulationCollection()
        {
        }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public DocParagraphTabulation this[int index]
        {
            get
            {
                DocParagraphTabulation retVal = (DocParagraphTabulation)List[index];
                return retVal;
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(DocParagraphTabulation value)
        {
            int retVal = List.Add(value);
            return retVal;
        }
        /// <summary>
        /// Since Equals is not overridden, lookups here find only the exact instance stored, not an
        /// equal-valued tab stop.
        /// </summary>
        public int IndexOf(DocParagraphTabulation value)
        {
            int retVal = List.IndexOf(value);
            return retVal;
        }
        public void Insert(int index, DocParagraphTabulation value)
        {
            List.Insert(index, value);
        }
        public void Remove(DocParagraphTabulation value)
        {
            List.Remove(value);
        }
        public bool Contains(DocParagraphTabulation value)
        {
            bool retVal = List.Contains(value);
            return retVal;
        }
    }
}
