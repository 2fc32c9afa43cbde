namespace IDRSNET
{
    /// <summary>
    /// Class <c>DocPage</c> represents the recognized layout of a page.
    /// </summary>
    public class DocPage
    {
        /// <summary>
        /// The page sizes, margins and resolution are copied as the engine reports them. No unit
        /// conversion is done here.
        /// </summary>
        private int                             _iPageHeight;
        private int                             _iPageWidth;
        private int                             _iMarginTop;
        private int                             _iMarginBottom;
        private int                             _iMarginLeft;
        private int                             _iMarginRight;
        private int                             _iResolution;
        private int                             _iMainLanguage;
        private DocFontCollection                _colFonts;
        private DocParagraphStyleCollection      _colParagraphStyles;    //!< Style list of all the page
        private DocCellStyleCollection           _colCellStyles;         //!< Cell style list of all the page
        private DocSectionCollection             _colSections;
        private DocGeometricalShapeCollection    _colGeometricalShapes;    //!< geometrical shape list of all the page
        private DocZoneCollection                _colZones;              //!< Zone list of all the page


        /// <summary>Initializes a new instance of the DocPage class</summary>
        internal unsafe DocPage(IDRS.IDRS_DOC_PAGE*  pUnmanaged)
        {
            // A null native page gives an all-zero, empty page instead of a null dereference.
            if (pUnmanaged != null)
            {
                _iPageHeight = pUnmanaged->iPageHeight;
                _iPageWidth = pUnmanaged->iPageWidth;
                _iMarginTop = pUnmanaged->iMarginTop;
                _iMarginBottom = pUnmanaged->iMarginBottom;
                _iMarginLeft = pUnmanaged->iMarginLeft;
                _iMarginRight = pUnmanaged->iMarginRight;
                _iResolution = pUnmanaged->iResolution;
                _iMainLanguage = pUnmanaged->iMainLanguage;

                // Fonts and styles are copied as page-wide lists. This wrapper keeps no link
                // between them and the paragraphs or cells that might refer to them.
                _colFonts                = new DocFontCollection(pUnmanaged->pArrFont, pUnmanaged->iFontCount);
                _colParagraphStyles      = new DocParagraphStyleCollection(pUnmanaged->pArrParagraphStyle, pUnmanaged->iParagraphStyleCount);
                _colCellStyles           = new DocCellStyleCollection(pUnmanaged->pArrCellStyle, pUnmanaged->iCellStyleCount);
                _colSections             = new DocSectionCollection(pUnmanaged->pArrSection, pUnmanaged->iSectionCount);
                _colGeometricalShapes    = new DocGeometricalShapeCollection(pUnmanaged->pArrGeometricalShape, pUnmanaged->iGeometricalShapeCount);
                // Page zones come from the native linked list between pZoneFirst and pZoneLast,
                // not from an array. This is why the three-argument constructor is used here.
                _colZones                = new DocZoneCollection(pUnmanaged->pZoneFirst, pUnmanaged->pZoneLast, pUnmanaged->iZoneCount);
            }
            else
            {
                Initilize();
            }
        }
        /// <summary>Initializes a new instance of the DocPage class</summary>
        public DocPage()
        {
            Initilize();
        }
        /// <summary>Gets the page height.</summary>
        public int PageHeight
        {
            get
            {
                return _iPageHeight;
            }
        }
        /// <summary>Gets the page width.</summary>
        public int PageWidth
        {
            get
            {
                return _iPageWidth;
            }
        }
        /// <summary>Gets the top margin.</summary>
        public int MarginTop
        {
            get
            {
                return _iMarginTop;
            }
        }
        /// <summary>Gets the bottom margin.</summary>
        public int MarginBottom
        {
            get
            {
                return _iMarginBottom;
            }
        }
        /// <summary>Gets the left margin.</summary>
        public int MarginLeft
        {
            get
            {
                return _iMarginLeft;
            }
        }
        /// <summary>Gets the right margin.</summary>
        public int MarginRight
        {
            get
            {
                return _iMarginRight;
            }
        }
        /// <summary>Gets the resolution of the page.</summary>
        public int Resolution
        {
            get
            {
                return _iResolution;
            }
        }
        /// <summary>Gets the main language of the page.</summary>
        public int MainLanguage
        {
            get
            {
                return _iMainLanguage;
            }
        }
        /// <summary>Gets the fonts of the page.</summary>
        public DocFontCollection Fonts
        {
            get
            {
                return _colFonts;
            }
        }
        /// <summary>Gets the paragraph styles of the page.</summary>
        public DocParagraphStyleCollection ParagraphStyles
        {
            get
            {
                return _colParagraphStyles;
            }
        }
        /// <summary>Gets the cell styles of the page.</summary>
        public DocCellStyleCollection CellStyles
        {
            get
            {
                return _colCellStyles;
            }
        }
        /// <summary>Gets the sections of the page.</summary>
        public DocSectionCollection Sections
        {
            get
            {
                return _colSections;
            }
        }
        /// <summary>Gets the geometrical shapes of the page.</summary>
        public DocGeometricalShapeCollection GeometricalShapes
        {
            get
            {
                return _colGeometricalShapes;
            }
        }
        /// <summary>Gets the zones of the page.</summary>
        public DocZoneCollection Zones
        {
            get
            {
                return _colZones;
            }
        }

        /// <summary>
        /// Zeroes every scalar and creates empty collections, so a default page exposes no nulls.
        /// </summary>
        private void Initilize()
        {
            _iMainLanguage = 0;
            _iResolution = 0;
            _iMarginRight = 0;
            _iMarginLeft = 0;
            _iMarginBottom = 0;
            _iMarginTop = 0;
            _iPageWidth = 0;
            _iPageHeight = 0;

            _colFonts = new DocFontCollection();
            _colParagraphStyles = new DocParagraphStyleCollection();
            _colCellStyles = new DocCellStyleCollection();
            _colSections = new DocSectionCollection();
            _colGeometricalShapes = new DocGeometricalShapeCollection();
            _colZones = new DocZoneCollection();
        }
    }
}
