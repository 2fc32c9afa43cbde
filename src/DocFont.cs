/*
 * Copies one native font record into a read-only managed object, and DocFontCollection builds a
 * list of such objects from a native array. A null record or the public constructor gives zero
 * numbers and empty strings. The objects keep no pointer, so their values stay readable after the
 * native data goes away.
 */
using System;
using System.Runtime.InteropServices;

namespace IDRSNET
{
    public class DocFont
    {
        unsafe internal DocFont(IDRS.IDRS_DOC_FONT* pUnmanaged)
        {
            if (pUnmanaged != null)
            {
                _iSize = pUnmanaged->Size;
                _iStretch = pUnmanaged->Stretch;
                // PtrToStringAnsi reads up to the first zero byte; a null name pointer yields null
                // rather than an empty string.
                _sFamilyName = Marshal.PtrToStringAnsi(new IntPtr(pUnmanaged->FamilyName));
                _sFontName = Marshal.PtrToStringAnsi(new IntPtr(pUnmanaged->FontName));
                _iAttributes = pUnmanaged->Attributes;
                _ucFamilyType = pUnmanaged->FamilyType;

            }
            else
            {
                Initilize();
            }
        }

        public DocFont()
        {
            Initilize();
        }

        public int Size
        {
            get { return _iSize; }
        }

        public int Stretch
        {
            get { return _iStretch; }
        }

        public string FamilyName
        {
            get { return _sFamilyName; }
        }

        public string FontName
        {
            get { return _sFontName; }
        }

        public int Attributes
        {
            get { return _iAttributes; }
        }

        public byte FamilyType
        {
            get { return _ucFamilyType; }
        }

        private int _iSize;
        private int _iStretch;
        private string _sFamilyName;
        private string _sFontName;
        private int _iAttributes;
        private byte _ucFamilyType;

        private void Initilize()
        {
            _iAttributes = 0;
            _iStretch = 0;
            _iSize = 0;
            _sFamilyName = "";
            _sFontName = "";
            _ucFamilyType = 0;
        }
    }

    public class DocFontCollection : System.Collections.CollectionBase
    {
        unsafe internal DocFontCollection(IDRS.IDRS_DOC_FONT* pArray, int iItemCount)
        {
            // Reads iItemCount consecutive records from pArray, so the array must hold at least
            // that many; a count of zero or less leaves the collection empty.
            for (int i = 0; i < iItemCount; i++)
                Add(new DocFont(&pArray[i]));
        }
        public DocFontCollection()
        {
        }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public DocFont this[int index]
        {
            get
            {
                DocFont retVal = (DocFont)List[index];
                return retVal;
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(DocFont value)
        {
            int retVal = List.Add(value);
            return retVal;
        }
        /// <summary>
        /// DocFont does not override Equals, so IndexOf, Contains and Remove match the same
        /// instance only, not a font with equal fields.
        /// </summary>
        public int IndexOf(DocFont value)
        {
            int retVal = List.IndexOf(value);
            return retVal;
        }
        public void Insert(int index, DocFont value)
        {
            List.Insert(index, value);
        }
        public void Remove(DocFont value)
        {
            List.Remove(value);
        }
        public bool Contains(DocFont value)
        {
            bool retVal = List.Contains(value);
            return retVal;
        }
    }
}
